using System;

namespace GithubPages.Models;

/// <summary>
/// A sale, as listed in DataModels.Orders.
/// </summary>
public class Order
{
    public int OrderId { get; set; }
    public string Item { get; set; }
    public int Units { get; set; }
    public double Price { get; set; }
    public DateTime OrderDate { get; set; }
    public string SalesAssociate { get; set; }
    public bool Delivered { get; set; }
}
