/*
 * Turns an enum value into display text through its Description attribute.
 */
using System;
using System.ComponentModel;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Utils
{
    public static class EnumHellper
    {
        /// <summary>
        /// The member's [Description] text, else its name.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            // A combined flags value or an undefined number has no matching field. GetField then
            // returns null and the ToString text is used; for example, 5 gives "5".
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute?.Description ?? value.ToString();
        }
    }
}
