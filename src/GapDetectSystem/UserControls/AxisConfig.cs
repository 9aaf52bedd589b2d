/*
 * Shows one axis's speed and timing settings in numeric boxes and converts them to and from an
 * AxisBaseConfig. SetConfig fills the boxes from the config's float values, and GetConfig builds a
 * new config from the boxes. The axis index is kept only in the label text, so SetIndex should run
 * before GetConfig reads it back.
 */
namespace SysaLix.GapDetectSystem.UserControls
{
    using SysaLix.GapDetectSystem.Common;
    using System.Windows.Forms;

    /// <summary>
    /// 轴基础配置（速度）
    /// </summary>
    public partial class AxisConfig : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public AxisConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置轴索引
        /// </summary>
        /// <param name="index"></param>
        public void SetIndex(int index)
        {
            // GetConfig parses this text back with Convert.ToInt32; until this method is called,
            // the label reads "0".
            lIndex.Text = index.ToString();
        }

        /// <summary>
        /// 设置轴配置
        /// </summary>
        /// <param name="config"></param>
        public void SetConfig(AxisBaseConfig config)
        {
            // Each box accepts only 0 to 1000, so a value outside that range throws
            // ArgumentOutOfRangeException, and any boxes assigned before it keep their new values.
            nudHighSpeed.Value = System.Convert.ToDecimal(config.HighSpeed);
            nudLowSpeed.Value = System.Convert.ToDecimal(config.LowSpeed);
            nudHomeSpeed.Value = System.Convert.ToDecimal(config.HomeSpeed);
            nudClimbSpeed.Value = System.Convert.ToDecimal(config.ClimbSpeed);
            nudACCTime.Value = System.Convert.ToDecimal(config.ACCTime);
            nudDECTime.Value = System.Convert.ToDecimal(config.DECTime);
            nudFlyBeatSpeed.Value = System.Convert.ToDecimal(config.FlyBeatSpeed);
        }

        /// <summary>
        /// 获取轴配置
        /// </summary>
        /// <returns></returns>
        public AxisBaseConfig GetConfig()
        {
            // A fresh object is built on each call, so changing it does not affect the control.
            AxisBaseConfig c = new AxisBaseConfig();

            c.Index = System.Convert.ToInt32(lIndex.Text);
            // Converting decimal to float can lose precision, so a box showing 0.1 yields the
            // nearest float rather than exactly 0.1.
            c.HighSpeed = System.Convert.ToSingle(nudHighSpeed.Value);
            c.LowSpeed = System.Convert.ToSingle(nudLowSpeed.Value);
            c.HomeSpeed = System.Convert.ToSingle(nudHomeSpeed.Value);
            c.ClimbSpeed = System.Convert.ToSingle(nudClimbSpeed.Value);
            c.ACCTime = System.Convert.ToSingle(nudACCTime.Value);
            c.DECTime = System.Convert.ToSingle(nudDECTime.Value);
            c.FlyBeatSpeed = System.Convert.ToSingle(nudFlyBeatSpeed.Value);

            return c;
        }
    }
}
