// Stand-in for the SR7Link SDK's camera control (Sszn.SsznCamControl, a device): finds and
// connects a simulated controller (SsznCS.SR7Controller) as device 0, and reads and writes its
// setting items.
using System.Linq;
using System.Net;
using SsznCS;

namespace Sszn
{
    public class SsznCamControl
    {
        private const int DeviceId = 0;

        /// <summary>
        /// 1 while connected, else 0.
        /// </summary>
        public int Connected { get; private set; }

        public void GetIPAddressList(out int count, out byte[][] ips)
        {
            ips = SR7Controller.LoadAll().Select(c => IPAddress.TryParse(c.Ip ?? "", out var ip) ? ip.GetAddressBytes() : null)
                .Where(b => b != null && b.Length == 4).ToArray();
            count = ips.Length;
        }

        public int ConnectDevice(string ip)
        {
            var controller = SR7Controller.LoadAll().FirstOrDefault(c => c.Ip == ip);
            if (controller == null) return SR7Controller.ErrorNotFound;
            SR7Controller.Devices[DeviceId] = controller;
            Connected = 1;
            return SR7Controller.OK;
        }

        public void DisconnectDevice()
        {
            if (Connected == 1) SR7Controller.Devices[DeviceId] = null;
            Connected = 0;
        }

        public void StopMeasure()
        {
            SR7LinkFunc.SR7IF_StopMeasure(DeviceId);
        }

        /// <summary>
        /// Reads a setting item of the controller (head -1: all heads); an item never set reads 0.
        /// </summary>
        public int getParam(int deviceId, int head, int item, out int value)
        {
            value = 0;
            var controller = SR7Controller.Get(deviceId);
            if (controller == null) return SR7Controller.ErrorHandle;
            controller.Items.TryGetValue(item, out value);
            return SR7Controller.OK;
        }

        public int setParam(int deviceId, int head, int item, int value)
        {
            var controller = SR7Controller.Get(deviceId);
            if (controller == null) return SR7Controller.ErrorHandle;
            if (value < 0) return SR7Controller.ErrorParameter;
            controller.Items[item] = value;
            controller.SaveItems();
            return SR7Controller.OK;
        }
    }
}
