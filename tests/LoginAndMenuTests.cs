/*
 * Drives login and the main menu from the login screen. A good login stores the plate under
 * UserInfo and sets QuataVo.Context to the current screen. Each failing case ends with exactly one
 * toast, stays on LoginScreen and stores no user. Each menu entry opens its screen, and back
 * returns to MainScreen. Logout leaves only LoginScreen with both preference keys cleared. The
 * settings rows each hand on one intent.
 */
using System;
using Android.App;
using Android.Content;
using Com.Quatavo;
using DrawMapPathXamarin;
using DrawMapPathXamarin.Controller;
using StandIn;
using Xunit;
using static Phone;

public class LoginAndMenuTests
{
    /// <summary>
    /// GetString returns null for a missing key, so a null result means the value was never written
    /// or was removed.
    /// </summary>
    static string Preference(string file, string key) =>
        Application.Context.GetSharedPreferences(file, FileCreationMode.Private).GetString(key, null);

    [Fact]
    public void LoginOpensTheMenuAndKeepsThePlate()
    {
        LogIn();
        Assert.Equal("WXY 1234", Preference("UserInfo", "UserID"));
        Assert.Same(Device.Current, QuataVo.Context);
    }

    /// <summary>
    /// The closed-port case differs from the network-off case only by the trailing ".!" in its
    /// toast.
    /// </summary>
    [Theory]
    [InlineData("", "", true, null, "UserId and Password Are Blank !")]
    [InlineData("ahmad", "drive123", false, null, "Internet Connection Not found !")]
    [InlineData("ahmad", "wrong", true, null, "Credentials not Match !")]
    [InlineData("ahmad", "drive123", true, "closed port", "Internet Connection Not found .!")]
    public void LoginFailsWithOneToast(string name, string password, bool network, string closedPort, string toast)
    {
        Start();
        // Only a non-null value matters; its text is unused. FreePort releases its port after
        // probing, so nothing listens there.
        if (closedPort != null)
            Environment.SetEnvironmentVariable("TELEMATICS_URL", "http://127.0.0.1:" + FreePort() + "/TelematicsDemo/Controller/pda_controller.jsp");
        Device.NetworkConnected = network;
        Do("type emailOrNameEditText " + name, "type pwdEditText " + password, "tap loginBtn");
        Wait(() => Device.Toasts.Count > 0);
        // The condition is never true, so this just runs the device 300 ms longer, letting any
        // late second toast fail the next assertion.
        Device.RunUntil(() => false, 300);
        Assert.Equal(new[] { toast }, Device.Toasts);
        Assert.IsType<LoginScreen>(Device.Current);
        Assert.Null(Preference("UserInfo", "UserID"));
    }

    [Fact]
    public void MenuOpensEachScreenAndLogoutClearsAll()
    {
        LogIn();
        foreach (var (entry, screen) in new[] { ("txtDailyScore", typeof(ScoreScreen)), ("imgJourney", typeof(MainActivity)), ("linSetting", typeof(Setting)) })
        {
            Do("tap " + entry);
            Assert.IsType(screen, Device.Current);
            // ScoreScreen needs an imgleft tap before back, and back must still land on
            // MainScreen.
            if (screen == typeof(ScoreScreen))
                Do("tap imgleft");
            Do("back");
            Assert.IsType<MainScreen>(Device.Current);
        }
        // Yesterday is expected under DateInfo once the menu screens have been visited.
        Assert.Equal(Yesterday, Preference("DateInfo", "Date"));

        Do("tap imageLogout");
        // A single stack entry shows logout removed MainScreen and every screen below it.
        Assert.IsType<LoginScreen>(Assert.Single(Device.Stack));
        Assert.Null(Preference("UserInfo", "UserID"));
        Assert.Null(Preference("DateInfo", "Date"));
    }

    [Fact]
    public void SettingRowsHandEachIntentOn()
    {
        LogIn();
        // There are five taps but only four intents: txtSetting opens the settings screen, and
        // each of the other four taps opens one intent, recorded in tap order.
        Do("tap txtSetting", "tap txtFeedback", "tap linLike", "tap imgInvite", "tap linSupport");
        Assert.Equal(4, Device.Opened.Count);
        Intent feedback = Device.Opened[0], like = Device.Opened[1], invite = Device.Opened[2], support = Device.Opened[3];
        Assert.Equal((Intent.ActionSendto, "mailto:feedback@example.com"), (feedback.Action, feedback.Data.ToString()));
        Assert.Equal((Intent.ActionView, "https://www.example.com/TelematicsDemo"), (like.Action, like.Data.ToString()));
        Assert.Equal((Intent.ActionSend, "text/plain"), (invite.Action, invite.Type));
        Assert.Contains("https://www.example.com/TelematicsDemo", invite.GetStringExtra(Intent.ExtraText));
        Assert.Equal((Intent.ActionSendto, "mailto:support@example.com"), (support.Action, support.Data.ToString()));
    }
}
