using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
 
public sealed class NetworkHelper
{
    public static string GetLocalIpAddress()
    {
        string result = "127.0.0.1";

        foreach (IPAddress address in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
        {
            if (address.AddressFamily == AddressFamily.InterNetwork)
            {
                result = address.ToString();
                break;
            }
        }
        return result;
    }
}
