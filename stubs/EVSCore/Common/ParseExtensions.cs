// Stand-in for the vision engine's conversion helpers (ParseInt/ParseBool on editor values).
using System;
using System.Globalization;

namespace SysaLix.EVSCore.Common
{
    public static class ParseExtensions
    {
        /// <summary>The value as an int (numbers are rounded, text is parsed); defaultValue when it is none.</summary>
        public static int ParseInt(this object value, int defaultValue = 0)
        {
            if (value == null) return defaultValue;
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToInt32(value, CultureInfo.InvariantCulture); }
                catch (Exception) { return defaultValue; }
            }
            var text = value.ToString().Trim();
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i)) return i;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var d)
                   && d >= int.MinValue && d <= int.MaxValue ? (int)Math.Round(d) : defaultValue;
        }

        /// <summary>True for true, "true"/"1"/"yes" and non-zero numbers.</summary>
        public static bool ParseBool(this object value)
        {
            switch (value)
            {
                case null: return false;
                case bool b: return b;
                case string s:
                    s = s.Trim();
                    return s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "1" ||
                           s.Equals("yes", StringComparison.OrdinalIgnoreCase);
                case IConvertible c:
                    try { return c.ToDouble(CultureInfo.InvariantCulture) != 0; }
                    catch (Exception) { return false; }
                default: return false;
            }
        }
    }
}
