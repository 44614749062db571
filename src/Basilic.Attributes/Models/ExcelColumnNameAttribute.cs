/*
 * Mutable description of one output column: display name, format, merge settings and source
 * property name; Index stays zero until set after construction.
 */
namespace Basilic.Attributes.Models
{
    public class ExcelHeader
    {
        public ExcelHeader(string displayName, string excelFormat, bool merge, string mergeReference, string propertyInfoName)
        {
            DisplayName = displayName;
            ExcelFormat = excelFormat;
            Merge = merge;
            MergeReference = mergeReference;
            PropertyInfoName = propertyInfoName;
        }

        public string DisplayName { get; set; }
        public string ExcelFormat { get; set; }
        public bool Merge { get; set; }
        public string MergeReference { get; set; }
        public string PropertyInfoName { get; set; }
        public int Index { get; set; }
    }
}
