namespace GithubPages.Models;

/// <summary>
/// An Inventory item whose Number is held as text, so that it can carry junk data.
/// </summary>
public class InventoryError
{
    public int ItemId { get; set; }
    public string Item { get; set; }
    /// <summary>
    /// Text here is exported as Int; a value that is no number ends up on the Errors sheet.
    /// </summary>
    public string Number { get; set; }
    public double Price { get; set; }
}
