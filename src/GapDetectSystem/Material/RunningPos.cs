using System.Collections.Generic;
using System.Globalization;

namespace SysaLix.GapDetectSystem.Material
{
    /// <summary>
    /// One axis's target in a <see cref="RunningPos"/>.
    /// </summary>
    public class AxisPos
    {
        public bool enable = true;
        public float pos = 0;
    }

    /// <summary>
    /// A position of all axes, one entry per axis index.
    /// </summary>
    public class RunningPos
    {
        public List<AxisPos> Pos = new List<AxisPos>();

        /// <summary>
        /// Gives the card's move arguments: param has bit i set for each enabled axis i, posCount
        /// counts them, and allPosData lists their positions in axis order, comma separated.
        /// </summary>
        public void GetCommandStr(ref int param, ref int posCount, ref string allPosData)
        {
            var data = new List<string>();
            for (int i = 0; i < Pos.Count; i++)
            {
                if (!Pos[i].enable) continue;
                param |= 1 << i;
                posCount++;
                data.Add(Pos[i].pos.ToString(CultureInfo.InvariantCulture));
            }
            allPosData = string.Join(",", data);
        }
    }
}
