// Stand-in for the vision engine's barcode rule contract (SysaLix.EVSLib.IRule).
namespace SysaLix.EVSLib
{
    /// <summary>A check a scanned barcode must pass (the scanner library's LengthRule is one).</summary>
    public interface IRule
    {
    }
}
