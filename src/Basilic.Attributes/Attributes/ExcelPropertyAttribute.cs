/*
 * Property attribute holding an optional header name and format string, plus a merge flag and
 * merge reference that only the second constructor can set.
 */
using System;

namespace Basilic.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelPropertyAttribute : Attribute
    {
        public ExcelPropertyAttribute(string? headerName = null, string? excelFormat = null)
        {
            HeaderName = headerName;
            ExcelFormat = excelFormat;
        }

        /// <summary>
        /// Chains to the first constructor for header and format; Merge and MergeReference are
        /// get-only, so without this overload they stay false and null.
        /// </summary>
        public ExcelPropertyAttribute(bool merge, string? mergeReference = null, string? headerName = null, string? excelFormat = null) : this(headerName, excelFormat)
        {
            Merge = merge;
            MergeReference = mergeReference;
        }

        public bool Merge { get; }
        public string? MergeReference { get; }
        public string? HeaderName { get; set; }
        public string? ExcelFormat { get; set; }
    }
}
