/// <summary>
/// Shared network settings. IpAddress uses the same lookup key as UdpSender3.Address, and PortSend
/// equals UdpSender3.Port.
/// </summary>
internal struct PortNumbers
{
	public static string Hostname = string.Empty;

	public static string IpAddress = StringLookup.Get(-1937006402);

	public static int PortSend = 50101;

	public static int PortReceive = 50102;

	public static int PortControl = 50103;

	public static int PortStatus = 50200;
}
