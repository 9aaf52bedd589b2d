// Stand-in for the vision engine's detection variables (project and global "$Code" variables).
namespace SysaLix.EVSCore.AlgorithmTools
{
    public class AlgorithmVariable
    {
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public object Value { get; set; }
        public object InitialValue { get; set; }
        /// <summary>The barcode variables every project has; they cannot be deleted.</summary>
        public bool IsDefault { get; set; }
        public bool IsUsed { get; set; } = true;
    }
}
