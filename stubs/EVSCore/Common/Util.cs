// Stand-in for the vision engine's text helpers (hex end characters of serial settings).
using System;
using System.Globalization;

namespace SysaLix.EVSCore.Common
{
    public static class Util
    {
        /// <summary>"0D0A", "0x0D 0x0A" or "0D,0A" → {0x0D, 0x0A}; FormatException for anything else.</summary>
        public static byte[] StringToByteArray(string hex)
        {
            var text = (hex ?? string.Empty).Replace("0x", "").Replace("0X", "").Replace(" ", "").Replace(",", "");
            if (text.Length % 2 != 0) throw new FormatException($"Hex text '{hex}' has an odd number of digits.");
            var bytes = new byte[text.Length / 2];
            for (var i = 0; i < bytes.Length; i++)
            {
                if (!byte.TryParse(text.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bytes[i]))
                    throw new FormatException($"'{text.Substring(i * 2, 2)}' in '{hex}' is not a hex byte.");
            }
            return bytes;
        }
    }
}
