/*
 * Supplies the sample data and event handling for a Blazor chart preview component built on the
 * GChartsBlazorfied libraries. Most of the class is fixed data sets, one per chart kind. Each is a
 * List<object> whose first row holds the column headers and whose later rows hold one record each.
 * GetDataTable builds a richer table through gcDataTableBuilder, with HTML tooltip columns.
 * ClickEventHandler turns each gcClickEventArgs it receives into a line of text in the shared
 * ClickEvents list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GChartsBlazorfied;
using GChartsDataTableBlazorfied;
using Microsoft.AspNetCore.Components;

namespace GithubPages.Pages
{
    public partial class GChartsBlazorfiedPreview : ComponentBase
    {
        /// <summary>
        /// Log of click descriptions, appended to by ClickEventHandler and never cleared or trimmed
        /// here, so it grows by one entry per handled click for the component's lifetime. It is a
        /// public field, so other code can read or replace the list directly.
        /// </summary>
        public List<string> ClickEvents = new List<string>();

        /// <summary>
        /// Adds nothing beyond the base ComponentBase initialization; all chart data comes from
        /// field initializers, which run when the component instance is constructed, before this
        /// method.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Formats the clicked cell position from the event arguments into a readable entry; for
        /// example, row 2 and column 1 produce "Clicked Row: 2, Column: 1".
        /// </summary>
        private void ClickEventHandler(gcClickEventArgs e)
        {
            ClickEvents.Add($"Clicked Row: {e.row}, Column: {e.column}");
        }

        /// <summary>
        /// Builds a new table on every call, so callers each get a fresh builder rather than a
        /// shared one. The result is seven columns and four rows, with an HTML tooltip column after
        /// each numeric series.
        /// </summary>
        private gcDataTableBuilder GetDataTable()
        {
            // The first two columns are set through a collection initializer. The rest are added
            // afterwards with Columns.Add, so the final column order is the initializer's two
            // followed by the five Add calls in sequence.
            var dataTable = new gcDataTableBuilder()
            {
                Columns = 
                {
                    new gcColumn() { label = "Year", type = "string" },
                    new gcColumn() { label = "Sales", type = "number" }
                }
            };

            // A column with role "tooltip" follows the data column it describes, following the
            // Google Charts convention that role columns attach to the preceding data column. This
            // one belongs to Sales. The p property with html = true marks its cell content as HTML
            // markup rather than plain text.
            dataTable.Columns.Add(new gcColumn() { type = "string", role = "tooltip", p = new gcP() { html = true } });
            dataTable.Columns.Add(new gcColumn() { label = "Expenses", type = "number" });
            // Tooltip column for Expenses, placed directly after it for the same pairing reason as
            // the Sales tooltip.
            dataTable.Columns.Add(new gcColumn() { type = "string", role = "tooltip", p = new gcP() { html = true } });
            dataTable.Columns.Add(new gcColumn() { label = "Losses", type = "number" });
            // Tooltip column for Losses, completing the seven-column layout: Year, Sales, tooltip,
            // Expenses, tooltip, Losses, tooltip.
            dataTable.Columns.Add(new gcColumn() { type = "string", role = "tooltip", p = new gcP() { html = true } });

            // The seven chained AddCell calls line up one-to-one with the seven declared columns.
            // A string goes in the Year column, a number in each series column, and an HTML string
            // in each tooltip column. Changing the column list means changing every row's cell
            // sequence to match.
            dataTable.AddRow().AddCell("2013").AddCell(1000).AddCell("<div style=\"padding: 10px\"><h1>Html Tooltip 2013</h1> <a href=\"https://developers.google.com/chart\">Google Charts</a></div>").AddCell(400).AddCell("<div style=\"padding: 10px\"><h1>Html Tooltip 2013</h1> <a href=\"https://developers.google.com/chart\">Google Charts</a></div>").AddCell(100).AddCell("<div style=\"padding: 10px\"><h1>Html Tooltip 2013</h1> <a href=\"https://developers.google.com/chart\">Google Charts</a></div>");
            dataTable.AddRow().AddCell("2014").AddCell(1170).AddCell("<div style=\"padding: 10px\"><h1>Html Tooltip 2014</h1> <a href=\"https://developers.google.com/chart\">Google Charts</a></div>").AddCell(460).AddCell("<div style=\"padding: 10px\"><h1>Html Tooltip 2014</h1> <a href=\"https://developers.google.com/chart\">Google Charts</a></div>").AddCell(50).AddCell("<div style=\"padding: 10px\"><h1>Html Tooltip 2014</h1> <a href=\"https://developers.google.com/chart\">Google Charts</a></div>");
            dataTable.AddRow().AddCell("2015").AddCell(660).AddCell("<div style=\"padding: 10px\"><h1>Html Tooltip 2015</h1> <a href=\"https://developers.google.com/chart\">Google Charts</a></div>").AddCell(1120).AddCell("<div style=\"padding: 10px\"><h1>Html Tooltip 2015</h1> <a href=\"https://developers.google.com/chart\">Google Charts</a></div>").AddCell(20).AddCell("<div style=\"padding: 10px\"><h1>Html Tooltip 2015</h1> <a href=\"https://developers.google.com/chart\">Google Charts</a></div>");
            dataTable.AddRow().AddCell("2016").AddCell(1030).AddCell("<div style=\"padding: 10px\"><h1>Html Tooltip 2016</h1> <a href=\"https://developers.google.com/chart\">Google Charts</a></div>").AddCell(540).AddCell("<div style=\"padding: 10px\"><h1>Html Tooltip 2016</h1> <a href=\"https://developers.google.com/chart\">Google Charts</a></div>").AddCell(30).AddCell("<div style=\"padding: 10px\"><h1>Html Tooltip 2016</h1> <a href=\"https://developers.google.com/chart\">Google Charts</a></div>");

            // Returns the builder itself rather than a built chart object, so the caller decides
            // how to render or convert it.
            return dataTable;
        }

        /// <summary>
        /// Header row plus two data rows; each row holds a label and two numbers, matching the
        /// three headers.
        /// </summary>
        List<object> BarChartObjectArray = new List<object>()
        {
            new List<object>
            {
              "City", "2010 Population", "2000 Population"
            },
            new List<object>
            {
              "New York City, NY", 8175000, 8008000
            },
            new List<object>
            {
              "Los Angeles, CA", 3792000, 3694000
            }
        };

        /// <summary>
        /// Four columns per row: a year label as a string followed by three numeric series, with
        /// four data rows under the header.
        /// </summary>
        List<object> ColumnChartObjectArray = new List<object>()
        {
            new List<object>() { "Year", "Sales", "Expenses", "Profit" },
            new List<object>() { "2014", 1000, 400, 200 },
            new List<object>() { "2015", 1170, 460, 250 },
            new List<object>() { "2016", 660, 1120, 300 },
            new List<object>() { "2017", 1030, 540, 350 }
        };

        /// <summary>
        /// Two columns, a name and a length, with 28 data rows. Lengths are doubles throughout: the
        /// whole-number entries are written with the d suffix (21d, 2d), so they are doubles rather
        /// than ints like the others.
        /// </summary>
        List<object> HistogramChartData = new List<object>()
        {
            new List<object>
            {
              "Dinosaur", "Length"
            },
            new List<object>
            {
              "Acrocanthosaurus (top-spined lizard)", 12.2
            },
            new List<object>
            {
              "Albertosaurus (Alberta lizard)", 9.1
            },
            new List<object>
            {
              "Allosaurus (other lizard)", 12.2
            },
            new List<object>
            {
              "Apatosaurus (deceptive lizard)", 22.9
            },
            new List<object>
            {
              "Archaeopteryx (ancient wing)", 0.9
            },
            new List<object>
            {
              "Argentinosaurus (Argentina lizard)", 36.6
            },
            new List<object>
            {
              "Baryonyx (heavy claws)", 9.1
            },
            new List<object>
            {
              "Brachiosaurus (arm lizard)", 30.5
            },
            new List<object>
            {
              "Ceratosaurus (horned lizard)", 6.1
            },
            new List<object>
            {
              "Coelophysis (hollow form)", 2.7
            },
            new List<object>
            {
              "Compsognathus (elegant jaw)", 0.9
            },
            new List<object>
            {
              "Deinonychus (terrible claw)", 2.7
            },
            new List<object>
            {
              "Diplodocus (double beam)", 27.1
            },
            new List<object>
            {
              "Dromicelomimus (emu mimic)", 3.4
            },
            new List<object>
            {
              "Gallimimus (fowl mimic)", 5.5
            },
            new List<object>
            {
              "Mamenchisaurus (Mamenchi lizard)", 21d
            },
            new List<object>
            {
              "Megalosaurus (big lizard)", 7.9
            },
            new List<object>
            {
              "Microvenator (small hunter)", 1.2
            },
            new List<object>
            {
              "Ornithomimus (bird mimic)", 4.6
            },
            new List<object>
            {
              "Oviraptor (egg robber)", 1.5
            },
            new List<object>
            {
              "Plateosaurus (flat lizard)", 7.9
            },
            new List<object>
            {
              "Sauronithoides (narrow-clawed lizard)", 2d
            },
            new List<object>
            {
              "Seismosaurus (tremor lizard)", 45.7
            },
            new List<object>
            {
              "Spinosaurus (spiny lizard)", 12.2
            },
            new List<object>
            {
              "Supersaurus (super lizard)", 30.5
            },
            new List<object>
            {
              "Tyrannosaurus (tyrant lizard)", 15.2
            },
            new List<object>
            {
              "Ultrasaurus (ultra lizard)", 30.5
            },
            new List<object>
            {
              "Velociraptor (swift robber)", 1.8
            }
        };

        /// <summary>
        /// A numeric day index in the first column, then one double per series named in the header.
        /// The value 57d uses the d suffix so it is a double like its neighbours instead of an int.
        /// </summary>
        List<object> LineChartData = new List<object>()
        {
            new List<object>
            {
              "Day", "Guardians of the Galaxy", "The Avengers", "Transformers: Age of Extinction"
            },
            new List<object>
            {
              1, 37.8, 80.8, 41.8
            },
            new List<object>
            {
              2, 30.9, 69.5, 32.4
            },
            new List<object>
            {
              3, 25.4, 57d, 25.7
            },
            new List<object>
            {
              4, 11.7, 18.8, 10.5
            },
            new List<object>
            {
              5, 11.9, 17.6, 10.4
            },
            new List<object>
            {
              6, 8.8, 13.6, 7.7
            },
            new List<object>
            {
              7, 7.6, 12.3, 9.6
            },
            new List<object>
            {
              8, 12.3, 29.2, 10.6
            },
            new List<object>
            {
              9, 16.9, 42.9, 14.8
            },
            new List<object>
            {
              10, 12.8, 30.9, 11.6
            },
            new List<object>
            {
              11, 5.3, 7.9, 4.7
            },
            new List<object>
            {
              12, 6.6, 8.4, 5.2
            },
            new List<object>
            {
              13, 4.8, 6.3, 3.6
            },
            new List<object>
            {
              14, 4.2, 6.2, 3.4
            }
        };

        /// <summary>
        /// Same shape as ColumnChartObjectArray but with two series: a string year label, then
        /// Sales and Expenses as integers, four data rows.
        /// </summary>
        List<object> LineChartData2 = new List<object>()
        {
            new List<object>() { "Year", "Sales", "Expenses" },
            new List<object>() { "2004", 1000, 400 },
            new List<object>() { "2005", 1170, 460 },
            new List<object>() { "2006", 660, 1120 },
            new List<object>() { "2007", 1030, 540 }
        };

        /// <summary>
        /// Label and integer pairs under a two-column header, five slices in all.
        /// </summary>
        List<object> PieChartData = new List<object>()
        {
            new List<object>
            {
              "Task", "Hours per Day"
            },
            new List<object>
            {
              "Work", 11
            },
            new List<object>
            {
              "Eat", 2
            },
            new List<object>
            {
              "Commute", 2
            },
            new List<object>
            {
              "Watch TV", 2
            },
            new List<object>
            {
              "Sleep", 7
            }
        };

        /// <summary>
        /// Holds the same values as PieChartData but is a separate list instance, so editing one
        /// data set leaves the other unchanged.
        /// </summary>
        List<object> DonutChartData = new List<object>()
        {
            new List<object>
            {
              "Task", "Hours per Day"
            },
            new List<object>
            {
              "Work", 11
            },
            new List<object>
            {
              "Eat", 2
            },
            new List<object>
            {
              "Commute", 2
            },
            new List<object>
            {
              "Watch TV", 2
            },
            new List<object>
            {
              "Sleep", 7
            }
        };

        /// <summary>
        /// Label and value pairs, where the values mix integers and doubles. The rows are a mix of
        /// List&lt;object&gt; and object[] instances; each row, in either form, holds the label
        /// first and the value second.
        /// </summary>
        List<object> PieChartExplodedData = new List<object>()
        {
            new List<object>
            {
              "Language", "Speakers (in millions)"
            },
            new List<object>
            {
              "Assamese", 13
            },
            new object[]
            {
              "Bengali", 83
            },
            new object[]
            {
              "Bodo", 1.4
            },
            new List<object>
            {
              "Dogri", 2.3
            },
            new object[]
            {
              "Gujarati", 46
            },
            new object[]
            {
              "Hindi", 300
            },
            new List<object>
            {
              "Kannada", 38
            },
            new object[]
            {
              "Kashmiri", 5.5
            },
            new object[]
            {
              "Konkani", 5
            },
            new List<object>
            {
              "Maithili", 20
            },
            new object[]
            {
              "Malayalam", 33
            },
            new object[]
            {
              "Manipuri", 1.5
            },
            new List<object>
            {
              "Marathi", 72
            },
            new object[]
            {
              "Nepali", 2.9
            },
            new object[]
            {
              "Oriya", 33
            },
            new List<object>
            {
              "Punjabi", 29
            },
            new object[]
            {
              "Sanskrit", 0.01
            },
            new object[]
            {
              "Santhali", 6.5
            },
            new List<object>
            {
              "Sindhi", 2.5
            },
            new object[]
            {
              "Tamil", 61
            },
            new object[]
            {
              "Telugu", 74
            },
            new object[]
            {
              "Urdu", 52
            }
        };

        /// <summary>
        /// Each row is an x and y pair under an "Age", "Weight" header. Values mix int and double
        /// literals, such as 8 with 12 and 4 with 5.5, so the boxed types vary row to row.
        /// </summary>
        List<object> ScatterChartData = new List<object>()
        {
            new List<object> { "Age", "Weight" },
            new List<object> { 8, 12 },
            new List<object> { 4, 5.5 },
            new List<object> { 11, 14 },
            new List<object> { 4, 5 },
            new List<object> { 3, 3.5 },
            new List<object> { 6.5, 7 }
        };

        /// <summary>
        /// Header plus four integer pairs, the first column counting up from 0 and the second
        /// holding the paired value for each step.
        /// </summary>
        List<object> TrendlineChartData = new List<object>()
        {
            new List<object> { "Generation", "Descendants" },
            new List<object> { 0, 1 },
            new List<object>() { 1, 33 },
            new List<object>() { 2, 269 },
            new List<object>() { 3, 2013 }
        };
    }
}
