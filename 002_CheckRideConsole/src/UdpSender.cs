using System.Net;
using System.Net.Sockets;
using System.Text;

public sealed class UdpSender
{
	private static UdpClient client = new UdpClient();

	public static int Port = 50200;

	public static IPAddress Address = IPAddress.Parse(StringLookup.Get(-1937006402));

	public static IPEndPoint Endpoint = new IPEndPoint(UdpSender.Address, UdpSender.Port);

	public static int Send(string message)
	{
		int sent = 0;
		byte[] bytes = Encoding.ASCII.GetBytes(message);
		try
		{
			sent = UdpSender.client.Send(bytes, bytes.Length, UdpSender.Endpoint);
		}
		catch
		{
		}
		return sent;
	}
}
