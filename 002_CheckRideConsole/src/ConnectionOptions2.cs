/// <summary>
/// Each instance starts with these defaults. HostName stays empty until the caller sets it.
/// </summary>
internal sealed class ConnectionOptions2
{
    public string HostName = string.Empty;
    public bool UseTls = true;
    public string Endpoint = StringLookup.zr(-1937046257);
    public int RetryCount = 1;
    public int TimeoutSeconds = 80;
    public int Priority = 1;
}
