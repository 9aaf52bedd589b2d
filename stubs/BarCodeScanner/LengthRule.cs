// Stand-in for the SysaLix.BarCodeScanner library's barcode length rule.
using SysaLix.EVSLib;

namespace SysaLix.BarCodeScanner
{
    public class LengthRule : IRule
    {
        public int MinLength { get; set; }
        public int MaxLength { get; set; }

        /// <summary>Whether the barcode's length lies within MinLength..MaxLength.</summary>
        public bool Validate(string barcode)
        {
            var length = barcode?.Length ?? 0;
            return length >= MinLength && length <= MaxLength;
        }
    }
}
