namespace GithubPages.Models;

/// <summary>
/// A file made by DataModels, ready to be downloaded.
/// </summary>
public class Document
{
    public string Filename { get; set; }
    public byte[] Data { get; set; }
}
