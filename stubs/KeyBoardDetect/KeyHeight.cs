// Stand-in for the vendor's keyboard-inspection library (KeyBoardDetect): one key-height result.
namespace KeyBoardDetect.Inspector
{
    public class KeyHeight
    {
        public bool Passed { get; set; }
    }
}
