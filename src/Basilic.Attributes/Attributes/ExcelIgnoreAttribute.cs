/*
 * Marker attribute for properties with no data; only its presence matters.
 */
using System;

namespace Basilic.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelIgnoreAttribute : Attribute
    {
        public ExcelIgnoreAttribute()
        {

        }
    }
}
