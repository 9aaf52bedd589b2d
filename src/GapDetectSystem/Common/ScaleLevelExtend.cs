using System;
using SysaLix.EasyCanvas;

namespace SysaLix.GapDetectSystem.Common
{
    /// <summary>
    /// Zoom steps through a fixed table. The middle entry, 0.5 at index 9, acts as the pivot, and
    /// index 11 is the 1:1 scale.
    /// </summary>
    public class ScaleLevelExtend : IScaleLevel
    {
        private int index = 8;

        public readonly float[] ScaleLevelArray =
            {0.03f, 0.04f, 0.05f, 0.063f, 0.083f, 0.125f, 0.167f, 0.25f, 0.333f, 0.5f, 0.667f, 1, 2, 3, 4, 5, 6, 7, 8, 9};

        public float Min { get; }
        public float Max { get; }

        public float GetNextScale(float current, Zoom zoom)
        {
            // The midpoint index is (20 - 1) / 2 = 9, so the pivot value is 0.5.
            float next = ScaleLevelArray[(ScaleLevelArray.Length - 1) / 2];
            if (current > ScaleLevelArray[(ScaleLevelArray.Length - 1) / 2])
            {
                // At or above the largest level, zooming in keeps the current scale instead of
                // going past the table.
                if (current >= ScaleLevelArray[ScaleLevelArray.Length - 1])
                {
                    index = ScaleLevelArray.Length - 1;
                    next = zoom == Zoom.In ? current : ScaleLevelArray[index - 1];
                }
                else
                {
                    // Scans down from the top and stops at the first entry below current, leaving
                    // index on the smallest entry >= current. For example, current 2.5 gives index
                    // 13 (value 3), so zooming in goes to 4 and zooming out goes to 2.
                    for (var i = ScaleLevelArray.Length - 1; i > 0; i--)
                        if (current <= ScaleLevelArray[i])
                            index = i;
                        else
                            break;
                    // Between the last two levels, zooming in stops at the last one.
                    next = zoom == Zoom.In ? ScaleLevelArray[Math.Min(index + 1, ScaleLevelArray.Length - 1)] : ScaleLevelArray[index - 1];
                }
            }
            else if (current < ScaleLevelArray[(ScaleLevelArray.Length - 1) / 2])
            {
                // At or below the smallest level, zooming out keeps the current scale.
                if (current <= ScaleLevelArray[0])
                {
                    index = 0;
                    next = zoom == Zoom.In ? ScaleLevelArray[index + 1] : current;
                }
                else
                {
                    // Scans up and leaves index on the largest entry <= current. Because current
                    // is below the pivot, index + 1 always stays within the table; between the
                    // first two levels, zooming out stops at the first one.
                    for (var i = 0; i < ScaleLevelArray.Length - 1; i++)
                        if (current >= ScaleLevelArray[i])
                            index = i;
                        else
                            break;
                    next = zoom == Zoom.In ? ScaleLevelArray[index + 1] : ScaleLevelArray[Math.Max(index - 1, 0)];
                }
            }
            else
            {
                index = (ScaleLevelArray.Length - 1) / 2;
                next = zoom == Zoom.In ? ScaleLevelArray[index + 1] : ScaleLevelArray[index - 1];
            }

            return next;
        }
    }
}
