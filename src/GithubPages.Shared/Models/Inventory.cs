namespace GithubPages.Models;

/// <summary>
/// An item in stock, as listed in DataModels.Inventory.
/// </summary>
public class Inventory
{
    public int ItemId { get; set; }
    public string Item { get; set; }
    public int Number { get; set; }
    public double Price { get; set; }
}
