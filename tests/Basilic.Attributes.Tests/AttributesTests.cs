/*
 * Checks that the Excel attributes on a private Order class read back through reflection with the
 * values passed to them, and that an ExcelHeader built from those values keeps each one. Get reads
 * one attribute off one Order property; the null-forgiving operator only silences the compiler, so
 * an absent attribute comes back as null instead of throwing.
 */
using System;
using System.Reflection;
using Basilic.Attributes.Constantes;
using Basilic.Attributes.Models;
using Xunit;

namespace Basilic.Attributes.Tests
{
    public class AttributesTests
    {
        [ExcelClass("Orders")]
        private class Order
        {
            [ExcelProperty("Amount", CellFormats.Currency)]
            public decimal Total { get; set; }

            /// <summary>
            /// The merge constructor takes the merge flag, the reference property, the header name
            /// and the format, and MergeKeepsAllFourValues checks all four.
            /// </summary>
            [ExcelProperty(true, nameof(Total), "Client", CellFormats.Text)]
            public string? Customer { get; set; }

            [ExcelIgnore]
            public int Id { get; set; }
        }

        private static T Get<T>(string property) where T : Attribute =>
            typeof(Order).GetProperty(property)!.GetCustomAttribute<T>()!;

        [Fact]
        public void WorksheetName()
        {
            Assert.Equal("Orders", typeof(Order).GetCustomAttribute<ExcelClassAttribute>()!.WorksheetName);
        }

        [Fact]
        public void IgnoredProperty()
        {
            Assert.NotNull(Get<ExcelIgnoreAttribute>("Id"));
            Assert.Null(Get<ExcelIgnoreAttribute>("Total"));
        }

        [Fact]
        public void HeaderAndCellFormat()
        {
            var a = Get<ExcelPropertyAttribute>("Total");
            // Currency is expected to resolve to this literal, and a constructor without a merge
            // flag leaves Merge false.
            Assert.Equal(("Amount", "#,##0.00 €", false), (a.HeaderName, a.ExcelFormat, a.Merge));
        }

        [Fact]
        public void MergeKeepsAllFourValues()
        {
            var a = Get<ExcelPropertyAttribute>("Customer");
            Assert.Equal((true, "Total", "Client", "@"), (a.Merge, a.MergeReference, a.HeaderName, a.ExcelFormat));
        }

        [Fact]
        public void HeaderKeepsEachValue()
        {
            var a = Get<ExcelPropertyAttribute>("Customer");
            var h = new ExcelHeader(a.HeaderName!, a.ExcelFormat!, a.Merge, a.MergeReference!, "Customer") { Index = 1 };
            Assert.Equal(("Client", "@", true, "Total", "Customer", 1), (h.DisplayName, h.ExcelFormat, h.Merge, h.MergeReference, h.PropertyInfoName, h.Index));
        }
    }
}
