using System;

namespace QuareTor.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm
{
    /// <summary>
    /// Carries a member's localisation code and its default English text.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedAttribute : Attribute
    {
        public LocalizedAttribute(string code, string defaultText)
        {
            Code = code;
            DefaultText = defaultText;
        }

        public string Code { get; }

        public string DefaultText { get; }
    }
}
