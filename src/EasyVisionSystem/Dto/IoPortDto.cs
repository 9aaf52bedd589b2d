namespace SysaLix.EasyVisionSystem.Dto
{
    /// <summary>
    /// 光源数据模型
    /// </summary>
    public class IoPortDto
    {
        /// <summary>
        /// 光源端口
        /// </summary>
        public ushort Port { get; set; }

        /// <summary>
        /// 勾选状态
        /// </summary>
        public bool IsChecked { get; set; }

        /// <summary>
        /// Io电平
        /// </summary>
        public int Level { get; set; } = 1;
    }
}
