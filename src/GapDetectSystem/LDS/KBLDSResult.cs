/*
 * Collects key height results into one pass/fail verdict in the same way: fill kBHeightResults,
 * then call Compute.
 */
using System.Collections.Generic;

namespace SysaLix.GapDetectSystem.LDS
{
    class KBLDSResult
    {
    }

    public class KBHeightAllResult
    {
        public string UniqueID = "";
        public string Description = "";
        public bool IsOK = true;

        /// <summary>
        /// Defaults to a 100 by 100 rectangle whose corner is at (100, 100).
        /// </summary>
        public System.Drawing.Rectangle ShowingPos = new System.Drawing.Rectangle(100, 100, 100, 100);

        public List<KeyBoardDetect.Inspector.KeyHeight> kBHeightResults = new List<KeyBoardDetect.Inspector.KeyHeight>();
        /// <summary>
        /// Clears IsOK at the first KeyHeight whose Passed is false. IsOK stays true if the list is
        /// empty or every entry passed.
        /// </summary>
        public void Compute()
        {
            foreach (KeyBoardDetect.Inspector.KeyHeight rr in kBHeightResults)
            {
                if (!rr.Passed)
                {
                    IsOK = false;
                    break;
                }
            }
        }
    }
}
