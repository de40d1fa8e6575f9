// Stand-in for the connected watch: the watch is a device and is not rebuilt here.
// Its device id and watch id are read from App.config (empty by default).
using System.Configuration;

namespace Mibelor.PC.Model
{
    /// <summary>
    /// 已连接的手表
    /// </summary>
    public static class Device
    {
        public static string DeviceInfo = ConfigurationManager.AppSettings["DeviceInfo"];
        public static string WatchId = ConfigurationManager.AppSettings["WatchId"];
    }
}
