// Stand-in for the vision engine's light-controller contracts and settings (SysaLix.EVSCore.Light).
using System.Collections.Generic;
using SysaLix.EVSCore.IOController;
using SysaLix.EVSCore.Peripheral;

namespace SysaLix.EVSCore.Light
{
    /// <summary>Connection settings of the light controller.</summary>
    public class LightControllerSetting
    {
        /// <summary>The controller's brand/model, as listed by the light-controller factory.</summary>
        public string Id { get; set; } = string.Empty;
        public PeripheralModel Model { get; set; } = new PeripheralModel(string.Empty);
        /// <summary>The IO card that switches an IO-driven light.</summary>
        public PeripheralModel IOModel { get; set; } = new PeripheralModel(string.Empty);
        public string COMPort { get; set; } = string.Empty;
        public int Channels { get; set; } = 4;
        public bool ControlByIO { get; set; }
    }

    /// <summary>One light channel of a capture.</summary>
    public class LightSetting
    {
        public int Channel { get; set; }
        public int Brightness { get; set; }
        public int Delay { get; set; }
        public int Duration { get; set; }
        public bool KeepOnLighting { get; set; }
    }

    public interface ILightController
    {
        LightControllerSetting Setting { get; set; }
        bool Initialized { get; }
        bool Init();
        void Uninit();
        void Config(LightControllerSetting setting);
        /// <summary>Switches a channel (0-based) on at a brightness; false when the channel does not exist.</summary>
        bool OpenLight(int channel, int brightness);
        bool CloseLight(int channel);
    }

    public interface ILightControllerFactory
    {
        IEnumerable<string> SupportedBrandModels { get; }

        /// <summary>The controller of a brand/model, or null for one the factory does not know.</summary>
        ILightController GetController(string brandModel);
    }

    /// <summary>
    /// A light controller that keeps its channels' state in memory (stand-in for the device): which
    /// channels are on and at what brightness.
    /// </summary>
    public abstract class BaseLightController : ILightController
    {
        private readonly Dictionary<int, int> _openChannels = new Dictionary<int, int>();

        public LightControllerSetting Setting { get; set; }
        public bool Initialized { get; private set; }

        public bool Init()
        {
            Initialized = Setting != null && CanConnect(Setting);
            return Initialized;
        }

        public void Uninit()
        {
            Initialized = false;
        }

        public void Config(LightControllerSetting setting)
        {
            Setting = setting;
        }

        public bool OpenLight(int channel, int brightness)
        {
            if (!CanSwitch || channel < 0 || channel >= Setting.Channels) return false;
            lock (_openChannels) _openChannels[channel] = brightness;
            return true;
        }

        public bool CloseLight(int channel)
        {
            if (!CanSwitch || channel < 0 || channel >= Setting.Channels) return false;
            lock (_openChannels) _openChannels.Remove(channel);
            return true;
        }

        public bool IsLightOpen(int channel)
        {
            lock (_openChannels) return _openChannels.ContainsKey(channel);
        }

        /// <summary>The brightness of an open channel; 0 when it is off.</summary>
        public int GetBrightness(int channel)
        {
            lock (_openChannels) return _openChannels.TryGetValue(channel, out var value) ? value : 0;
        }

        /// <summary>Whether the setting names what the controller needs to reach its device.</summary>
        protected abstract bool CanConnect(LightControllerSetting setting);

        /// <summary>Whether the channels can be switched now.</summary>
        protected virtual bool CanSwitch => Initialized;
    }

    /// <summary>A light controller switched through an IO card rather than a serial port.</summary>
    public abstract class BaseIOLightController : BaseLightController
    {
        /// <summary>The IO card whose outputs switch the channels; without one nothing is switched.</summary>
        public IIOController IOController { get; set; }

        protected override bool CanConnect(LightControllerSetting setting) => setting.Channels > 0;

        protected override bool CanSwitch => base.CanSwitch && IOController != null;
    }
}
