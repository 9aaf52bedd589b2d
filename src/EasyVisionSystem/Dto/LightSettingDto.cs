/*
 * Extends LightSetting with an IsOpen flag, and can be built empty or as a copy of an existing
 * setting.
 */
using SysaLix.EVSCore.Light;

namespace SysaLix.EasyVisionSystem.Dto
{
    /// <summary>
    /// 光源设置
    /// </summary>
    public class LightSettingDto: LightSetting
    {
        public bool IsOpen { get; set; }

        public LightSettingDto(): base()
        {
        }

        /// <summary>
        /// Copies Channel, Brightness, Delay, Duration and KeepOnLighting; IsOpen is not copied and
        /// stays false.
        /// </summary>
        public LightSettingDto(LightSetting setting):base()
        {
            this.Channel = setting.Channel;
            this.Brightness = setting.Brightness;
            this.Delay = setting.Delay;
            this.Duration = setting.Duration;
            this.KeepOnLighting = setting.KeepOnLighting;
        }
    }
}
