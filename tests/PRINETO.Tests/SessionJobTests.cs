namespace PRINETO.Tests;

// Jobs J1-J8 on the device, through MainActivity, GlobalActivity and the fragments.
public class SessionJobTests
{
    [Fact]
    public void J1_PinFindsTheServerAndAShortPinIsRefused()
    {
        using var s = new PhoneSession();
        Assert.Contains("код не найден", s.Do("type pinView 12", "tap textView1", "wait", "screen"));
        string screen = s.Do("type pinView 1234", "tap textView1", "wait", "screen");
        Assert.Contains("activity GlobalActivity", screen);
        Assert.Contains("btnlogin", screen);
    }
}
