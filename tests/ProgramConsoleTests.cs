using Whats_My_IP;
using Xunit;

public class ProgramConsoleTests
{
    [Fact]
    public void GetIPv4ReturnsCallersAddress()
    {
        // Passes only when the "v4" lookup yields the IPv4 loopback address.
        Assert.Equal("127.0.0.1", ProgramConsole.GetIP("v4"));
    }

    [Fact]
    public void GetIPv6ReturnsCallersAddress()
    {
        // Same check for "v6", expecting IPv6 loopback.
        Assert.Equal("::1", ProgramConsole.GetIP("v6"));
    }
}
