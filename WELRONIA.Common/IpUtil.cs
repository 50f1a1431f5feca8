/*
 * Finds this machine's IPv4 address for tagging log entries, and falls back to the loopback text
 * when no such address exists or the DNS lookup fails.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace WELRONIA.Common
{
    public static class IpUtil
    {
        /// <summary>
        /// 本机的 IPv4 地址（日志用），取不到时为 127.0.0.1
        /// </summary>
        public static string GetUserIp()
        {
            try
            {
                // Takes the first IPv4 address that is not loopback; IPv6 addresses are skipped,
                // so an IPv6-only host gets the loopback text.
                var address = Dns.GetHostAddresses(Dns.GetHostName())
                    .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a));
                return address != null ? address.ToString() : IPAddress.Loopback.ToString();
            }
            catch (SocketException)
            {
                return IPAddress.Loopback.ToString();
            }
        }
    }
}
