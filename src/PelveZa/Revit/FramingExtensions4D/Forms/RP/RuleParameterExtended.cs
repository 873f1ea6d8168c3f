using System;
using System.Globalization;
using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A settings value as the user typed it.
    /// </summary>
    public class RuleParameterExtended
    {
        public string Value { get; set; }

        /// <summary>
        /// The value when it is no text, such as a list of further settings entries.
        /// </summary>
        public object ValueObject { get; set; }

        /// <summary>
        /// The value read as a number, or valueIfError when it is none.
        /// </summary>
        public double GetValueDoubleFromDoubleForValidation(Document doc, double valueIfError)
        {
            return TryParse(Value, out double value) ? value : valueIfError;
        }

        /// <summary>
        /// The value read as an angle in degrees, whole or fractional ("22 1/2", "45/2"), in radians;
        /// valueIfError when it is none.
        /// </summary>
        public double GetAngleValueDoubleFromDoubleOfFractional(Document doc, double valueIfError)
        {
            string text = (Value ?? "").Trim();
            double degrees;
            if (!TryParse(text, out degrees))
            {
                string[] parts = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                double whole = 0;
                if (parts.Length == 0 || parts.Length > 2 || (parts.Length == 2 && !TryParse(parts[0], out whole)))
                {
                    return valueIfError;
                }
                string[] fraction = parts[parts.Length - 1].Split('/');
                if (fraction.Length != 2 || !TryParse(fraction[0], out double numerator) || !TryParse(fraction[1], out double denominator) || denominator == 0)
                {
                    return valueIfError;
                }
                degrees = whole + Math.Sign(whole == 0 ? 1 : whole) * numerator / denominator;
            }
            return degrees * Math.PI / 180;
        }

        private static bool TryParse(string text, out double value)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value)
                || double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }
    }
}
