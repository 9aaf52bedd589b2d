using System.Collections.Generic;
using System.Drawing;

namespace SysaLix.GapDetectSystem.Gap
{
    /// <summary>
    /// KB缝隙处理结果
    /// </summary>
    public class KBGapResult
    {
        /// <summary>
        /// 纵向应铜铁包合树脂宽度最小值
        /// </summary>
        public float minGap = 0;

        /// <summary>
        /// 纵向应铜铁包合树脂宽度最大值
        /// </summary>
        public float maxGap = 0;
        //铜铁包合树脂厚度最小最大值的位置
        public List<PointF> LinePoints = new List<PointF>();

        /// <summary>
        /// 纵向应铜铁包合树脂宽度 下限
        /// </summary>
        public float lowLimit = 0f;

        /// <summary>
        /// 纵向应铜铁包合树脂宽度 上限
        /// </summary>
        public float highLimit = 0f;

        /// <summary>
        /// 判定结果
        /// </summary>
        public bool isOK = false;

        /// <summary>
        /// 判定结果
        /// </summary>
        public void Compute()
        {
            isOK = true;
            // Limits are inclusive: with limits 0.2 to 0.5, widths of 0.2 and 0.5 pass but 0.51
            // fails. If lowLimit exceeds highLimit, nothing passes.
            if ((minGap < lowLimit) || (minGap > highLimit) ||
               (maxGap < lowLimit) || (maxGap > highLimit))
            {
                isOK = false;
            }
        }
    }
}
