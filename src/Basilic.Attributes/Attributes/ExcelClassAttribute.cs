/*
 * Attribute, allowed only on classes, that carries a worksheet name, settable after construction.
 */
using System;

namespace Basilic.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ExcelClassAttribute : Attribute
    {
        public ExcelClassAttribute(string worksheetName)
        {
            WorksheetName = worksheetName;
        }

        public string WorksheetName { get; set; }
    }
}
