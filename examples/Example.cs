/*
 * Reads the Excel attributes off Invoice by reflection and prints the worksheet name, then one
 * header line for each property not marked ExcelIgnore, in the order GetProperties returns them.
 */
#:project ../src/Basilic.Attributes/Basilic.Attributes.csproj
using System;
using System.Reflection;
using Basilic.Attributes;
using Basilic.Attributes.Constantes;
using Basilic.Attributes.Models;

var type = typeof(Example.Invoice);
Console.WriteLine($"Worksheet: {type.GetCustomAttribute<ExcelClassAttribute>()!.WorksheetName}");
var index = 0;
foreach (var property in type.GetProperties())
{
    if (property.GetCustomAttribute<ExcelIgnoreAttribute>() != null)
        continue;
    // A property without ExcelPropertyAttribute still gets a header from a default attribute, so
    // its property name and an empty format fill in.
    var a = property.GetCustomAttribute<ExcelPropertyAttribute>() ?? new ExcelPropertyAttribute();
    // Ignored properties never reach this line, so they don't use up an index.
    var h = new ExcelHeader(a.HeaderName ?? property.Name, a.ExcelFormat ?? "", a.Merge, a.MergeReference ?? "", property.Name) { Index = index++ };
    Console.WriteLine($"{h.Index}: {h.DisplayName} '{h.ExcelFormat}' merge {h.Merge} '{h.MergeReference}'");
}

namespace Example
{
    [ExcelClass("Invoices")]
    public class Invoice
    {
        [ExcelIgnore]
        public int Id { get; set; }

        [ExcelProperty("Customer", CellFormats.Text)]
        public string? Client { get; set; }

        [ExcelProperty(true, nameof(Client), excelFormat: CellFormats.ShortDate)]
        public DateTime Date { get; set; }
    }
}
