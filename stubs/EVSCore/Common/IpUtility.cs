// Stand-in for the vision engine's network helper: whether a device address answers a ping.
using System;
using System.Net.NetworkInformation;

namespace SysaLix.EVSCore.Common
{
    public static class IpUtility
    {
        public static bool IsReachableIp(string ip)
        {
            if (string.IsNullOrWhiteSpace(ip)) return false;
            try
            {
                using (var ping = new Ping())
                    return ping.Send(ip.Trim(), 1000)?.Status == IPStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
