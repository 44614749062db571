/*
 * Named Excel number-format strings grouped by kind as compile-time constants, so they can be
 * passed directly as the excelFormat argument of the property attribute.
 */
namespace Basilic.Attributes.Constantes
{
    public static class CellFormats
    {
        // Formats génériques
        public const string General = "";
        public const string Number = "#,##0.00";
        public const string Scientific = "0.00E+00";
        public const string Accounting = "_-* #,##0.00€_-;-* #,##0.00€_-;_-* \\\"-\\\"??€_-;_-@_-";

        // Monnaie
        public const string Currency = "#,##0.00 €";

        // Dates
        public const string ShortDate = "dd/MM/yyyy";
        public const string LongDate = "dddd d MMMM yyyy";
        public const string Time = "h:mm:ss";

        // Pourcentages et autres unités
        public const string Percentage = "0.##%";
        public const string Fraction = "# ?/?";
        public const string Text = "@";
    }
}
