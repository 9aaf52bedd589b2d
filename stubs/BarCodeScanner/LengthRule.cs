// Stand-in for the barcode scanner library's length rule (SysaLix.BarCodeScanner.LengthRule).
using SysaLix.EVSLib;

namespace SysaLix.BarCodeScanner
{
    /// <summary>A barcode is valid when its length lies within MinLength..MaxLength.</summary>
    public class LengthRule : IRule
    {
        public int MinLength { get; set; }
        public int MaxLength { get; set; }

        public bool Validate(string barcode)
        {
            var length = barcode?.Length ?? 0;
            return length >= MinLength && length <= MaxLength;
        }
    }
}
