using QuareTor.Revit.FramingExtensions4D.Classes.Mark;
using QuareTor.Revit.FramingExtensions4D.Forms.RP;

namespace QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Rule tab of one nogging row; Index counts from 0.
    /// </summary>
    public class NoggingInfoVM : IRuleParameterExtendedProvider
    {
        private static readonly int[] RomanValues = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        private static readonly string[] RomanDigits = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// " II" for index 1, " III" for index 2 and so on; nothing for the first index.
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index < 1)
                return "";

            var number = index + 1;
            var roman = "";
            for (int i = 0; i < RomanValues.Length; i++)
            {
                for (; number >= RomanValues[i]; number -= RomanValues[i])
                    roman += RomanDigits[i];
            }
            return " " + roman;
        }
    }
}
