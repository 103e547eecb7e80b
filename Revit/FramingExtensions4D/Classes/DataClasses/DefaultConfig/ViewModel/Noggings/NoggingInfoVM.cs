using RalbeMex.Revit.FramingExtensions4D.Classes.Mark;
using RalbeMex.Revit.FramingExtensions4D.Forms.RP;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// One row of noggings; rows are counted from index 0.
    /// </summary>
    public class NoggingInfoVM : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// The row's Roman number after a space, for example " II" for index 1; the first row
        /// (index 0) has none.
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0) return "";
            var number = index + 1;
            var result = "";
            var values = new[] { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
            var numerals = new[] { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
            for (int i = 0; i < values.Length; i++)
            {
                while (number >= values[i])
                {
                    result += numerals[i];
                    number -= values[i];
                }
            }
            return " " + result;
        }
    }
}
