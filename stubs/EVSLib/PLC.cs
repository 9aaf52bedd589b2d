// Stand-in for the vision engine's PLC settings (SysaLix.EVSLib.PLC).
namespace SysaLix.EVSLib.PLC
{
    /// <summary>A PLC server program (PLCs/**/*.exe) and how to reach it.</summary>
    public class PLCSetting
    {
        public string Brand { get; set; } = string.Empty;
        public string Model { get; set; } = string.Empty;
        /// <summary>Path below the PLCs folder.</summary>
        public string ExeFilePath { get; set; } = string.Empty;
        public ushort Port { get; set; }
        public int TimeOutInMs { get; set; } = 3000;
    }
}
