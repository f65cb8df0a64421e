/// <summary>
/// Sends each string as one ASCII datagram through a single shared static UdpClient to a fixed
/// endpoint.
/// </summary>
public sealed class UdpSender2 {
    public UdpSender2() {
    }
    private static System.Net.Sockets.UdpClient client = new System.Net.Sockets.UdpClient();
    public static int Port = 50103;
    public static System.Net.IPAddress Address = System.Net.IPAddress.Parse(StringLookup.Get(-1937006402));
    /// <summary>
    /// Built once after Address and Port during type initialization, so later changes to either
    /// leave Endpoint unchanged.
    /// </summary>
    public static System.Net.IPEndPoint Endpoint = new System.Net.IPEndPoint(Address, Port);
    public static int SendMessage(string message) {
        int sent = 0;
        byte[] data = System.Text.Encoding.ASCII.GetBytes(message);
        try {
            sent = client.Send(data, data.Length, Endpoint);
        } catch {
        }
        // Returns zero when Send throws; non-ASCII characters were encoded as '?'.
        return sent;
    }
}
