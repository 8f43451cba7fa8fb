// Stand-in for PropertyTools' data annotations (not served here): marker attributes only, as
// ScannerConfig uses them to label and group its properties in a property grid.
using System;

namespace PropertyTools.DataAnnotations
{
    public enum SelectorStyle
    {
        ComboBox
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class BrowsableAttribute : Attribute
    {
        public BrowsableAttribute(bool browsable) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class CategoryAttribute : Attribute
    {
        public CategoryAttribute(string category) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DisplayNameAttribute : Attribute
    {
        public DisplayNameAttribute(string displayName) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class InputFilePathAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SelectorStyleAttribute : Attribute
    {
        public SelectorStyleAttribute(SelectorStyle style) { }
    }
}
