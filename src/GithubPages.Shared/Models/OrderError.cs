using System;

namespace GithubPages.Models;

/// <summary>
/// An Order whose Price is held as text, so that it can carry junk data.
/// </summary>
public class OrderError
{
    public int OrderId { get; set; }
    public string Item { get; set; }
    public int Units { get; set; }
    /// <summary>
    /// Text here is exported as Decimal; a value such as "Oops" ends up on the Errors sheet.
    /// </summary>
    public string Price { get; set; }
    public DateTime OrderDate { get; set; }
    public string SalesAssociate { get; set; }
    public bool Delivered { get; set; }
}
