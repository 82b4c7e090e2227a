/*
 * Holds fixed sample sales and inventory data in static lists and turns it into downloadable
 * files: two-sheet spreadsheets in XLSX and ODS form, a CSV of the orders alone, and spreadsheet
 * variants built from parallel lists whose Price or Number values are strings, some of them not
 * numbers. Every Create method follows the same path: make an exporter from a new DataExport,
 * write a header row, write one row per list entry with a declared DataType for each typed column,
 * apply formatting, then await GetBytesAsync and wrap the bytes with a file name in a Document.
 * The lists and their two ID counters are shared static state, filled during static
 * initialization; the methods read the lists and assign the counters but never add to or change
 * list entries. The error variants differ from the plain ones in their source lists, their file
 * name and a call to AddErrorsWorksheet before the bytes are taken.
 */
using FreeDataExports;
using FreeDataExports.Spreadsheets.XL2019;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FreeDataExports.Spreadsheets.Ods1_3;
using FreeDataExports.Delimited;

namespace GithubPages.Models;

/// <summary>
/// Contains the relevant data model information.
/// </summary>
public static class DataModels
{
    /// <summary>
    /// Counter consumed by the static initializers. Each entry in Orders uses ++OrderId, a
    /// pre-increment, so its 74 entries get IDs 1001 to 1074. OrdersErrors, declared further down,
    /// keeps incrementing this same counter, so its IDs run from 1075 to 1148 rather than starting
    /// again at 1001. Static field initializers run in textual order, so this field must stay above
    /// Orders: if it were moved below, Orders would count up from the default 0 and get IDs 1 to
    /// 74.
    /// </summary>
    private static int OrderId = 1000;

    /// <summary>
    /// The list of Orders that record sales made
    /// </summary>
    public static List<Order> Orders = new()
    {
       new Order
        { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = 150.90, OrderDate =
            new DateTime(2021, 4, 10), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = 150.20, OrderDate =
            new DateTime(2021, 4, 12), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 4, Price = 301.00, OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Susan", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = 75.45, OrderDate =
            new DateTime(2021, 4, 9), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Rug", Units = 1, Price = 82.67, OrderDate =
            new DateTime(2021, 4, 21), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = 150.20, OrderDate =
            new DateTime(2021, 4, 11), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = 75.45, OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Bob", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 4, Price = 301.00, OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Susan", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = 150.20, OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Rug", Units = 2, Price = 165.34, OrderDate =
            new DateTime(2021, 4, 20), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = 75.45, OrderDate =
            new DateTime(2021, 4, 19), SalesAssociate = "Susan", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 4, Price = 301.00, OrderDate =
            new DateTime(2021, 4, 17), SalesAssociate = "Susan", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = 75.45, OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = 150.90, OrderDate =
            new DateTime(2021, 4, 23), SalesAssociate = "Susan", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = 150.20, OrderDate =
            new DateTime(2021, 4, 21), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 4, Price = 301.00, OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Jerome", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Rug", Units = 3, Price = 248.01, OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = 150.20, OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Susan", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = 150.90, OrderDate =
            new DateTime(2021, 4, 15), SalesAssociate = "Bob" , Delivered = true},
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 3, Price = 225.75, OrderDate =
            new DateTime(2021, 4, 16), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = 150.20, OrderDate =
            new DateTime(2021, 4, 23), SalesAssociate = "Susan", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = 226.35, OrderDate =
            new DateTime(2021, 4, 11), SalesAssociate = "Susan", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = 150.90, OrderDate =
            new DateTime(2021, 4, 12), SalesAssociate = "Susan", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 1, Price = 300.40, OrderDate =
            new DateTime(2021, 4, 11), SalesAssociate = "Jerome", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = 300.40, OrderDate =
            new DateTime(2021, 4, 9), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 2, Price = 300.40, OrderDate =
            new DateTime(2021, 4, 8), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Rug", Units = 3, Price = 248.01, OrderDate =
            new DateTime(2021, 4, 8), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 4, Price = 301.80, OrderDate =
            new DateTime(2021, 4, 9), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 1, Price = 300.40, OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 2, Price = 300.40, OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Susan", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = 75.45, OrderDate =
            new DateTime(2021, 4, 15), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = 150.20, OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Rug", Units = 2, Price = 165.34, OrderDate =
            new DateTime(2021, 4, 23), SalesAssociate = "Susan", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 2, Price = 300.40, OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = 75.45, OrderDate =
            new DateTime(2021, 4, 25), SalesAssociate = "Jerome", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 3, Price = 225.75, OrderDate =
            new DateTime(2021, 4, 25), SalesAssociate = "Susan", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 2, Price = 300.40, OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = 226.35, OrderDate =
            new DateTime(2021, 4, 10), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = 150.20, OrderDate =
            new DateTime(2021, 4, 10), SalesAssociate = "Susan", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Rug", Units = 2, Price = 165.34, OrderDate =
            new DateTime(2021, 4, 11), SalesAssociate = "Amy", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 4, Price = 301.80, OrderDate =
            new DateTime(2021, 4, 6), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Rug", Units = 2, Price = 165.34, OrderDate =
            new DateTime(2021, 4, 12), SalesAssociate = "Amy", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = 75.45, OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Jerome", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 4, Price = 301.00, OrderDate =
            new DateTime(2021, 4, 15), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = 226.35, OrderDate =
            new DateTime(2021, 4, 27), SalesAssociate = "Amy", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = 75.45, OrderDate =
            new DateTime(2021, 4, 10), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 4, Price = 301.00, OrderDate =
            new DateTime(2021, 4, 26), SalesAssociate = "Susan", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = 226.35, OrderDate =
            new DateTime(2021, 4, 23), SalesAssociate = "Susan", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 2, Price = 150.50, OrderDate =
            new DateTime(2021, 4, 15), SalesAssociate = "Amy", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = 75.45, OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 3, Price = 225.75, OrderDate =
            new DateTime(2021, 4, 12), SalesAssociate = "Amy", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = 226.35, OrderDate =
            new DateTime(2021, 4, 21), SalesAssociate = "Susan", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = 300.40, OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Jerome", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = 150.90, OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = 75.45, OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Amy", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Rug", Units = 1, Price = 82.67, OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Susan", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = 226.35, OrderDate =
            new DateTime(2021, 4, 23), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = 150.20, OrderDate =
            new DateTime(2021, 4, 21), SalesAssociate = "Bob", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = 150.90, OrderDate =
            new DateTime(2021, 4, 15), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 2, Price = 150.50, OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Amy", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = 150.90, OrderDate =
            new DateTime(2021, 4, 17), SalesAssociate = "Susan", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = 75.45, OrderDate =
            new DateTime(2021, 4, 16), SalesAssociate = "Bob", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 1, Price = 75.25, OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = 150.90, OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = 226.35, OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Amy", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 4, Price = 301.00, OrderDate =
            new DateTime(2021, 4, 21), SalesAssociate = "Susan", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Rug", Units = 3, Price = 248.01, OrderDate =
            new DateTime(2021, 4, 15), SalesAssociate = "Amy", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = 150.90, OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = 150.20, OrderDate =
            new DateTime(2021, 4, 12), SalesAssociate = "Jerome", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = 226.35, OrderDate =
            new DateTime(2021, 4, 16), SalesAssociate = "Bob", Delivered = false },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 2, Price = 150.50, OrderDate =
            new DateTime(2021, 4, 15), SalesAssociate = "Susan", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = 150.20, OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Amy", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Rug", Units = 1, Price = 82.67, OrderDate =
            new DateTime(2021, 4, 23), SalesAssociate = "Bob", Delivered = true },
        new Order { OrderId = ++OrderId, Item = "Lamp", Units = 2, Price = 150.50, OrderDate =
            new DateTime(2021, 4, 21), SalesAssociate = "Jerome", Delivered = false },
     };



    /// <summary>
    /// Creates an xlsx document with the Orders and Inventory worksheets.
    /// </summary>
    public static async Task<Document> CreateOrdersXlsx()
    {
        OrderId = 1000;
        InventoryId = 1000;
        XLSX2019 export = new DataExport().CreateXLSX2019();
        // CreatedBy embeds the local time of the call, so two calls made at different times carry
        // different CreatedBy values even though the rows are identical.
        export.CreatedBy = $"Web User on {DateTime.Now}";
        export.FontSize = 11;

        // Both sheets are created before any rows are written; every row and formatting call below
        // goes to whichever of ow or iw it is made on, so swapping the variables would swap the
        // contents of the two sheets.
        var ow = export.AddWorksheet("Orders");
        var iw = export.AddWorksheet("Inventory");

        // The Orders header has seven cells. Each data row below must add its cells in this same
        // order, and the seven ColumnWidths values further down map to these columns one to one,
        // so adding or moving a column means changing all three places.
        ow.AddRow()
            .AddCell("OrderId")
            .AddCell("Item")
            .AddCell("Units")
            .AddCell("Price")
            .AddCell("OrderDate")
            .AddCell("SalesAssoc")
            .AddCell("Delivered");

        // Rows follow list order, not OrderId or OrderDate order: the first data row is OrderId
        // 1001, while the fourth row holds an earlier OrderDate than the first. Sorting, if
        // wanted, would have to happen on the list before this loop.
        foreach (var order in Orders)
        {
            // OrderId and Units are declared Int, Price (a double) Decimal, OrderDate DateTime and
            // Delivered Boolean; Item and SalesAssociate use the overload with no DataType. In
            // many rows Price equals Units times the Inventory unit price, e.g. 2 Chairs at 75.45
            // give 150.90, but nothing here computes or checks that.
            ow.AddRow()
                .AddCell(order.OrderId, DataType.Int)
                .AddCell(order.Item)
                .AddCell(order.Units, DataType.Int)
                .AddCell(order.Price, DataType.Decimal)
                .AddCell(order.OrderDate, DataType.DateTime)
                .AddCell(order.SalesAssociate)
                .AddCell(order.Delivered, DataType.Boolean);
        }

        // Four header cells line up with the four cells written per inventory row and with the
        // four widths given to iw.
        iw.AddRow()
            .AddCell("ItemId")
            .AddCell("Item")
            .AddCell("Number")
            .AddCell("Price");

        // Inventory has eight entries with ItemIds 1001 to 1008; each item name appears twice with
        // the same Number and Price, and every entry is written as it stands, duplicates included.
        foreach (var item in Inventory)
        {
            // ItemId and Number are declared Int and Price Decimal, the same choices the Orders
            // sheet makes for its whole-number and money columns.
            iw.AddRow()
                .AddCell(item.ItemId, DataType.Int)
                .AddCell(item.Item)
                .AddCell(item.Number, DataType.Int)
                .AddCell(item.Price, DataType.Decimal);
        }

        // The XLSX exporter is given eight hex digits with no '#'; the ODS methods give strings
        // whose six digits match the last six here, prefixed with '#', so a colour change has to
        // be made in both forms.
        ow.TabColor = "0000FF00";
        iw.TabColor = "000000FF";

        // Widths are strings in header-cell order, seven for Orders and four for Inventory. Here
        // they are bare numbers, while the ODS methods pass lengths with an inch unit, so each
        // format keeps its own set of values.
        ow.ColumnWidths("10", "10", "5", "10", "28.5", "15", "10");
        iw.ColumnWidths("10", "10", "10", "20");
        // The bytes are produced only after every row and format setting has been applied; the
        // Document pairs them with a fixed file name, so every call returns the same name
        // regardless of content.
        var document = new Document()
        {
            Filename = "Demo.xlsx",
            Data = await export.GetBytesAsync()
        };

        return document;
    }

    /// <summary>
    /// Same steps as CreateOrdersXlsx, but the rows come from OrdersErrors and InventoryErrors,
    /// whose Price and Number fields are strings, and an errors worksheet is added before the bytes
    /// are produced.
    /// </summary>
    public async static Task<Document> CreateOrdersXlsxError()
    {
        OrderId = 1000;
        InventoryId = 1000;
        // A separate exporter is made here, so nothing written by CreateOrdersXlsx carries into
        // this workbook; only the static lists and counters are shared between the methods.
        XLSX2019 export = new DataExport().CreateXLSX2019();
        export.CreatedBy = $"Web User on {DateTime.Now}";
        export.FontSize = 11;

        var ow = export.AddWorksheet("Orders");
        var iw = export.AddWorksheet("Inventory");

        ow.AddRow()
            .AddCell("OrderId")
            .AddCell("Item")
            .AddCell("Units")
            .AddCell("Price")
            .AddCell("OrderDate")
            .AddCell("SalesAssoc")
            .AddCell("Delivered");

        // OrdersErrors has 74 entries like Orders, with IDs 1075 to 1148. Its Price is a string:
        // most entries hold numeric text, some with fewer decimals such as "150.9" or "301", and
        // two hold "Oops".
        foreach (var order in OrdersErrors)
        {
            // Price is a string here yet is still passed with DataType.Decimal, so the exporter
            // receives text such as "Oops" under a Decimal type; the other cells are typed exactly
            // as in the plain export, so only the Price column varies.
            ow.AddRow()
                .AddCell(order.OrderId, DataType.Int)
                .AddCell(order.Item)
                .AddCell(order.Units, DataType.Int)
                .AddCell(order.Price, DataType.Decimal)
                .AddCell(order.OrderDate, DataType.DateTime)
                .AddCell(order.SalesAssociate)
                .AddCell(order.Delivered, DataType.Boolean);
        }

        iw.AddRow()
            .AddCell("ItemId")
            .AddCell("Item")
            .AddCell("Number")
            .AddCell("Price");

        // InventoryErrors has ItemIds 1009 to 1016, continuing after Inventory; two entries hold
        // "Oops" in Number and the rest hold numeric text.
        foreach (var item in InventoryErrors)
        {
            // Number is a string passed under DataType.Int, the column where this list's "Oops"
            // values land; ItemId and Price keep their real numeric types.
            iw.AddRow()
                .AddCell(item.ItemId, DataType.Int)
                .AddCell(item.Item)
                .AddCell(item.Number, DataType.Int)
                .AddCell(item.Price, DataType.Decimal);
        }

        ow.TabColor = "0000FF00";
        iw.TabColor = "000000FF";

        ow.ColumnWidths("10", "10", "5", "10", "28.5", "15", "10");
        iw.ColumnWidths("10", "10", "10", "20");

        // Called after every row and every formatting setting and before GetBytesAsync. Of the
        // methods here, only the two error variants make this call, so the plain exports never get
        // this extra sheet.
        export.AddErrorsWorksheet();
        var document = new Document()
        {
            Filename = "DemoError.xlsx",
            Data = await export.GetBytesAsync()
        };

        return document;
    }

    /// <summary>
    /// Builds the same two sheets from Orders and Inventory as CreateOrdersXlsx, through the ODS
    /// exporter; headers, rows and DataTypes are the same, and only tab colour and width formats
    /// and the file name differ.
    /// </summary>
    public static async Task<Document> CreateOrdersOds()
    {
        OrderId = 1000;
        InventoryId = 1000;
        // ODSv1_3 offers the same AddWorksheet, AddRow and AddCell chain used for XLSX, which is
        // why the row-building code below matches the XLSX method line for line.
        ODSv1_3 export = new DataExport().CreateODSv1_3();
        export.CreatedBy = $"Web User on {DateTime.Now}";
        export.FontSize = 11;

        var ow = export.AddWorksheet("Orders");
        var iw = export.AddWorksheet("Inventory");

        ow.AddRow()
            .AddCell("OrderId")
            .AddCell("Item")
            .AddCell("Units")
            .AddCell("Price")
            .AddCell("OrderDate")
            .AddCell("SalesAssoc")
            .AddCell("Delivered");

        // Reads the same Orders list as the XLSX export, so both files hold the same 74 rows with
        // IDs 1001 to 1074.
        foreach (var order in Orders)
        {
            ow.AddRow()
                .AddCell(order.OrderId, DataType.Int)
                .AddCell(order.Item)
                .AddCell(order.Units, DataType.Int)
                .AddCell(order.Price, DataType.Decimal)
                .AddCell(order.OrderDate, DataType.DateTime)
                .AddCell(order.SalesAssociate)
                .AddCell(order.Delivered, DataType.Boolean);
        }

        iw.AddRow()
            .AddCell("ItemId")
            .AddCell("Item")
            .AddCell("Number")
            .AddCell("Price");

        foreach (var item in Inventory)
        {
            iw.AddRow()
                .AddCell(item.ItemId, DataType.Int)
                .AddCell(item.Item)
                .AddCell(item.Number, DataType.Int)
                .AddCell(item.Price, DataType.Decimal);
        }

        // ODS tab colours are '#' plus six hex digits, unlike the eight bare digits the XLSX
        // methods pass.
        ow.TabColor = "#00FF00";
        iw.TabColor = "#0000FF";

        // ODS widths carry an inch unit; the seven Orders values and four Inventory values map in
        // order to the header cells, as in the XLSX methods.
        ow.ColumnWidths(".8in", "1in", ".5in", "1in", "1.5in", "1in", "1in");
        iw.ColumnWidths(".8in", "1in", ".8in", "1in");
        var document = new Document()
        {
            Filename = "Demo.ods",
            Data = await export.GetBytesAsync()
        };

        return document;
    }

    /// <summary>
    /// ODS counterpart of CreateOrdersXlsxError: rows come from the same string-valued error lists,
    /// formatting uses the ODS colour and width forms, and an errors worksheet is added after the
    /// widths.
    /// </summary>
    public static async Task<Document> CreateOrdersOdsErrors()
    {
        OrderId = 1000;
        InventoryId = 1000;
        ODSv1_3 export = new DataExport().CreateODSv1_3();
        export.CreatedBy = $"Web User on {DateTime.Now}";
        export.FontSize = 11;

        var ow = export.AddWorksheet("Orders");
        var iw = export.AddWorksheet("Inventory");

        ow.AddRow()
            .AddCell("OrderId")
            .AddCell("Item")
            .AddCell("Units")
            .AddCell("Price")
            .AddCell("OrderDate")
            .AddCell("SalesAssoc")
            .AddCell("Delivered");

        // Same 74 error rows as the XLSX error export, including the two whose Price is "Oops".
        foreach (var order in OrdersErrors)
        {
            // As in the XLSX error method, the string Price goes in under DataType.Decimal, so
            // both error exports receive the same mismatched cells.
            ow.AddRow()
                .AddCell(order.OrderId, DataType.Int)
                .AddCell(order.Item)
                .AddCell(order.Units, DataType.Int)
                .AddCell(order.Price, DataType.Decimal)
                .AddCell(order.OrderDate, DataType.DateTime)
                .AddCell(order.SalesAssociate)
                .AddCell(order.Delivered, DataType.Boolean);
        }

        iw.AddRow()
            .AddCell("ItemId")
            .AddCell("Item")
            .AddCell("Number")
            .AddCell("Price");

        // The two "Oops" values in Number reach the Inventory sheet through this loop.
        foreach (var item in InventoryErrors)
        {
            iw.AddRow()
                .AddCell(item.ItemId, DataType.Int)
                .AddCell(item.Item)
                .AddCell(item.Number, DataType.Int)
                .AddCell(item.Price, DataType.Decimal);
        }

        ow.TabColor = "#00FF00";
        iw.TabColor = "#0000FF";

        ow.ColumnWidths(".8in", "1in", ".5in", "1in", "1.5in", "1in", "1in");
        iw.ColumnWidths(".8in", "1in", ".8in", "1in");
        // Placed after all rows and widths and before GetBytesAsync, the same position as in the
        // XLSX error method.
        export.AddErrorsWorksheet();
        var document = new Document()
        {
            Filename = "DemoError.ods",
            Data = await export.GetBytesAsync()
        };

        return document;
    }

    /// <summary>
    /// Writes only the Orders data, as one header row and one row per order, with no Inventory
    /// section, formatting or DataType hints. Each row is an object array, so element order is
    /// column order.
    /// </summary>
    public async static Task<Document> CreateCSV()
    {
        OrderId = 1000;
        InventoryId = 1000;
        // No CreatedBy or FontSize is set on the Csv exporter, so nothing set here depends on the
        // time of the call.
        Csv export = new DataExport().CreateCsv();

        // These seven header names match the spreadsheet Orders header in the same order, so CSV
        // columns line up with the Orders sheet.
        export.AddRow(new object[]{
            "OrderId",
            "Item",
            "Units",
            "Price",
            "OrderDate",
            "SalesAssoc",
            "Delivered"
        });

        // Uses the numeric Orders list, not OrdersErrors, so every Price written here is a double.
        foreach (var order in Orders)
        {
            // Values go in as they are, boxed into object: OrderId and Units as int, Price as
            // double, OrderDate as DateTime and Delivered as bool. How each becomes text,
            // including decimal places and date format, is left to the Csv exporter.
            export.AddRow(new object[]{
                order.OrderId,
                order.Item,
                order.Units,
                order.Price,
                order.OrderDate,
                order.SalesAssociate,
                order.Delivered
            });
        }


        var document = new Document()
        {
            Filename = "Demo.csv",
            Data = await export.GetBytesAsync()
        };

        return document;
    }

    /// <summary>
    /// Parallel list to Orders whose Price is a string, so entries can hold text that is not a
    /// number. Its IDs continue the OrderId counter after Orders finishes, starting at 1075,
    /// because both lists share one counter during static initialization.
    /// </summary>
    public static List<OrderError> OrdersErrors = new()
    {
       new OrderError
        { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = "150.9", OrderDate =
            new DateTime(2021, 4, 10), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = "150.20", OrderDate =
            new DateTime(2021, 4, 12), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 4, Price = "301", OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Susan", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = "75.45", OrderDate =
            new DateTime(2021, 4, 9), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Rug", Units = 1, Price = "82.67", OrderDate =
            new DateTime(2021, 4, 21), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = "150.2", OrderDate =
            new DateTime(2021, 4, 11), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = "75.45", OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Bob", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 4, Price = "301", OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Susan", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = "150.2", OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Rug", Units = 2, Price = "165.34", OrderDate =
            new DateTime(2021, 4, 20), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = "75.45", OrderDate =
            new DateTime(2021, 4, 19), SalesAssociate = "Susan", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 4, Price = "301", OrderDate =
            new DateTime(2021, 4, 17), SalesAssociate = "Susan", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = "Oops", OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = "150.9", OrderDate =
            new DateTime(2021, 4, 23), SalesAssociate = "Susan", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = "150.2", OrderDate =
            new DateTime(2021, 4, 21), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 4, Price = "301", OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Jerome", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Rug", Units = 3, Price = "248.01", OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = "150.2", OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Susan", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = "150.9", OrderDate =
            new DateTime(2021, 4, 15), SalesAssociate = "Bob" , Delivered = true},
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 3, Price = "225.75", OrderDate =
            new DateTime(2021, 4, 16), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = "150.2", OrderDate =
            new DateTime(2021, 4, 23), SalesAssociate = "Susan", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = "226.35", OrderDate =
            new DateTime(2021, 4, 11), SalesAssociate = "Susan", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = "150.9", OrderDate =
            new DateTime(2021, 4, 12), SalesAssociate = "Susan", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 1, Price = "300.40", OrderDate =
            new DateTime(2021, 4, 11), SalesAssociate = "Jerome", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = "300.40", OrderDate =
            new DateTime(2021, 4, 9), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 2, Price = "300.4", OrderDate =
            new DateTime(2021, 4, 8), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Rug", Units = 3, Price = "248.01", OrderDate =
            new DateTime(2021, 4, 8), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 4, Price = "301.8", OrderDate =
            new DateTime(2021, 4, 9), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 1, Price = "300.40", OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 2, Price = "300.4", OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Susan", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = "75.45", OrderDate =
            new DateTime(2021, 4, 15), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = "150.2", OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Rug", Units = 2, Price = "Oops", OrderDate =
            new DateTime(2021, 4, 23), SalesAssociate = "Susan", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 2, Price = "300.4", OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = "75.45", OrderDate =
            new DateTime(2021, 4, 25), SalesAssociate = "Jerome", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 3, Price = "225.75", OrderDate =
            new DateTime(2021, 4, 25), SalesAssociate = "Susan", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 2, Price = "300.4", OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = "226.35", OrderDate =
            new DateTime(2021, 4, 10), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = "150.2", OrderDate =
            new DateTime(2021, 4, 10), SalesAssociate = "Susan", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Rug", Units = 2, Price = "165.34", OrderDate =
            new DateTime(2021, 4, 11), SalesAssociate = "Amy", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 4, Price = "301.8", OrderDate =
            new DateTime(2021, 4, 6), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Rug", Units = 2, Price = "165.34", OrderDate =
            new DateTime(2021, 4, 12), SalesAssociate = "Amy", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = "75.45", OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Jerome", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 4, Price = "301", OrderDate =
            new DateTime(2021, 4, 15), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = "226.35", OrderDate =
            new DateTime(2021, 4, 27), SalesAssociate = "Amy", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = "75.45", OrderDate =
            new DateTime(2021, 4, 10), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 4, Price = "301", OrderDate =
            new DateTime(2021, 4, 26), SalesAssociate = "Susan", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = "226.35", OrderDate =
            new DateTime(2021, 4, 23), SalesAssociate = "Susan", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 2, Price = "150.5", OrderDate =
            new DateTime(2021, 4, 15), SalesAssociate = "Amy", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = "75.45", OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 3, Price = "225.75", OrderDate =
            new DateTime(2021, 4, 12), SalesAssociate = "Amy", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = "226.35", OrderDate =
            new DateTime(2021, 4, 21), SalesAssociate = "Susan", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = "300.40", OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Jerome", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = "150.9", OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = "75.45", OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Amy", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Rug", Units = 1, Price = "82.67", OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Susan", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = "226.35", OrderDate =
            new DateTime(2021, 4, 23), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = "150.2", OrderDate =
            new DateTime(2021, 4, 21), SalesAssociate = "Bob", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = "150.9", OrderDate =
            new DateTime(2021, 4, 15), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 2, Price = "150.5", OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Amy", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = "150.9", OrderDate =
            new DateTime(2021, 4, 17), SalesAssociate = "Susan", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 1, Price = "75.45", OrderDate =
            new DateTime(2021, 4, 16), SalesAssociate = "Bob", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 1, Price = "75.25", OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = "150.9", OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = "226.35", OrderDate =
            new DateTime(2021, 4, 24), SalesAssociate = "Amy", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 4, Price = "301", OrderDate =
            new DateTime(2021, 4, 21), SalesAssociate = "Susan", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Rug", Units = 3, Price = "248.01", OrderDate =
            new DateTime(2021, 4, 15), SalesAssociate = "Amy", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 2, Price = "150.9", OrderDate =
            new DateTime(2021, 4, 13), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = "150.2", OrderDate =
            new DateTime(2021, 4, 12), SalesAssociate = "Jerome", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Chair", Units = 3, Price = "226.35", OrderDate =
            new DateTime(2021, 4, 16), SalesAssociate = "Bob", Delivered = false },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 2, Price = "150.5", OrderDate =
            new DateTime(2021, 4, 15), SalesAssociate = "Susan", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Sofa", Units = 1, Price = "150.2", OrderDate =
            new DateTime(2021, 4, 14), SalesAssociate = "Amy", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Rug", Units = 1, Price = "82.67", OrderDate =
            new DateTime(2021, 4, 23), SalesAssociate = "Bob", Delivered = true },
        new OrderError { OrderId = ++OrderId, Item = "Lamp", Units = 2, Price = "150.5", OrderDate =
            new DateTime(2021, 4, 21), SalesAssociate = "Jerome", Delivered = false },
     };



    /// <summary>
    /// Second ID counter, used only by the two inventory lists. It sits after OrdersErrors but
    /// before Inventory, and because static initializers run top to bottom it holds 1000 by the
    /// time Inventory is built: Inventory gets 1001 to 1008 and InventoryErrors continues with 1009
    /// to 1016. Moving Inventory above this line would number it from the default 0, giving 1 to 8.
    /// </summary>
    private static int InventoryId = 1000;

    //Begin Inventory Model
    public static List<Inventory> Inventory = new()
    {
        new Inventory { ItemId = ++InventoryId, Item = "Lamp", Number = 142, Price = 75.25 },
        new Inventory { ItemId = ++InventoryId, Item = "Rug", Number = 23, Price = 82.67 },
        new Inventory { ItemId = ++InventoryId, Item = "Chair", Number = 57, Price = 75.45 },
        new Inventory { ItemId = ++InventoryId, Item = "Sofa", Number = 18, Price = 150.20 },
        new Inventory { ItemId = ++InventoryId, Item = "Lamp", Number = 142, Price = 75.25 },
        new Inventory { ItemId = ++InventoryId, Item = "Rug", Number = 23, Price = 82.67 },
        new Inventory { ItemId = ++InventoryId, Item = "Chair", Number = 57, Price = 75.45 },
        new Inventory { ItemId = ++InventoryId, Item = "Sofa", Number = 18, Price = 150.20 },
    };

    /// <summary>
    /// Number is a string so two entries can carry "Oops"; item names and prices match Inventory
    /// entry by entry, and the other Number values are the same counts as text.
    /// </summary>
    public static List<InventoryError> InventoryErrors = new()
    {
        new InventoryError { ItemId = ++InventoryId, Item = "Lamp", Number = "142", Price = 75.25 },
        new InventoryError { ItemId = ++InventoryId, Item = "Rug", Number = "23", Price = 82.67 },
        new InventoryError { ItemId = ++InventoryId, Item = "Chair", Number = "Oops", Price = 75.45 },
        new InventoryError { ItemId = ++InventoryId, Item = "Sofa", Number = "18", Price = 150.20 },
        new InventoryError { ItemId = ++InventoryId, Item = "Lamp", Number = "142", Price = 75.25 },
        new InventoryError { ItemId = ++InventoryId, Item = "Rug", Number = "Oops", Price = 82.67 },
        new InventoryError { ItemId = ++InventoryId, Item = "Chair", Number = "57", Price = 75.45 },
        new InventoryError { ItemId = ++InventoryId, Item = "Sofa", Number = "18", Price = 150.20 },
    };
}
