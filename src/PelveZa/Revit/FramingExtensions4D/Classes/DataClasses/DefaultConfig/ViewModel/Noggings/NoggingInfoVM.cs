namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// The settings of one nogging row of a frame, counted from 0.
    /// </summary>
    public class NoggingInfoVM : RuleParameterExtendedProviderBase
    {
        private static readonly string[] Romans = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
        private static readonly int[] Values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };

        public int Index { get; set; }

        /// <summary>
        /// " " and the row's number from 1 in Roman numerals: index 0 gives " I", 3 gives " IV".
        /// </summary>
        public string GetRomanNumberFromIndex(int index)
        {
            int number = index + 1;
            string roman = "";
            for (int i = 0; i < Values.Length; i++)
            {
                for (; number >= Values[i]; number -= Values[i])
                {
                    roman += Romans[i];
                }
            }
            return " " + roman;
        }
    }
}
