namespace GithubPages.Models;

/// <summary>
/// The person edited on the Object Trackers page.
/// </summary>
public class Employee
{
    public string Firstname { get; set; }
    public string Lastname { get; set; }
    public string Title { get; set; }
    public int Age { get; set; }
}
