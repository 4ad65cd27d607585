/*
 * Extension method that returns an enum value's DescriptionAttribute text, or its name when the
 * attribute is absent.
 */
using System;

namespace ArchiveDataCheckTool.Models
{
    public static class EnumExtensions
    {
        public static string GetDescription(this Enum value)
        {
            System.Reflection.FieldInfo field = value.GetType().GetField(value.ToString());
            // GetField finds nothing when ToString gives no member name, e.g. an undefined number,
            // so the result is empty.
            if (field == null)
            {
                return "";
            }

            System.ComponentModel.DescriptionAttribute attribute = (System.ComponentModel.DescriptionAttribute)System.Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute));
            if (attribute != null)
            {
                return attribute.Description;
            }

            return value.ToString();
        }
    }
}
