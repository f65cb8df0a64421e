/*
 * Sends text as single UDP datagrams to one endpoint through a shared static UdpClient. It returns
 * the number of bytes sent, or 0 when Send throws.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;

public sealed class UdpSender3
{
	private static UdpClient client = new UdpClient();

	public static int Port = 50101;

	public static IPAddress Address = IPAddress.Parse(StringLookup.Get(-1937006402));

	/// <summary>
	/// The endpoint is built once at type initialization, so later changes to Port or Address do
	/// not affect it.
	/// </summary>
	public static IPEndPoint Endpoint = new IPEndPoint(UdpSender3.Address, UdpSender3.Port);

	public static int SendMessage(string message)
	{
		int sent = 0;
		// Encoding.ASCII replaces each non-ASCII character with '?'.
		byte[] bytes = Encoding.ASCII.GetBytes(message);
		try
		{
			sent = UdpSender3.client.Send(bytes, bytes.Length, UdpSender3.Endpoint);
		}
		catch
		{
		}
		return sent;
	}
}
