/*
 * Collects per-key gap results into one pass/fail verdict: callers fill kBGapResults, then call
 * Compute to set IsOK.
 */
using System.Collections.Generic;

namespace SysaLix.GapDetectSystem.Gap
{
    public class KBGapAllResult
    {
        public string UniqueID = "";
        public string Description = "";

        public System.Drawing.Rectangle ShowingPos = new System.Drawing.Rectangle(100, 100, 100, 100);

        public bool IsOK = true;

        public List<KBGapResult> kBGapResults = new List<KBGapResult>();

        /// <summary>
        /// Sets IsOK false at the first entry whose isOK is false and stops looking. It never sets
        /// IsOK back to true, and an empty list leaves it true.
        /// </summary>
        public void Compute()
        {
            foreach (KBGapResult rr in kBGapResults)
            {
                if (!rr.isOK)
                {
                    IsOK = false;
                    break;
                }
            }
        }
    }
}
