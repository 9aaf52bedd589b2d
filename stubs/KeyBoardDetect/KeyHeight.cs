// Stand-in for the vendor's keyboard-inspection library (KeyBoardDetect): one key-height result.
namespace KeyBoardDetect.Inspector
{
    public class KeyHeight
    {
        /// <summary>
        /// The key's name in the keyboard recipe.
        /// </summary>
        public string Name { get; set; } = "";

        /// <summary>
        /// Height of the key over the reference, in millimetres (0 when the key had no measurement).
        /// </summary>
        public float Height { get; set; }

        public float LowLimit { get; set; }
        public float HighLimit { get; set; }

        public bool Passed { get; set; }
    }
}
