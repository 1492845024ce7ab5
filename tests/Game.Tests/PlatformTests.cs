/*
 * Drives the platform bridge from Lua. The constructor fixes the culture to invariant so numbers
 * format with a dot, and resets the player loop and the Java side's recorded state. It then
 * creates the AndroidHelper, registers the binders and hands the helper to the Lua global
 * platform. The helper's callback appends 'name param' strings to the Lua list seen, and Seen
 * joins and empties that list. Callbacks arrive on stepped frames rather than during the Lua call,
 * so tests step before reading them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using AppJava;
using Platform;
using SLua;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

// The platform bridge as the Android player has it: an AndroidHelper on /Platform under the player loop, driven from
// Lua through its binders, with the app's Java side stand-in answering.
[Collection("player")]
public class PlatformTests : IDisposable
{
    readonly LuaSvr svr = new LuaSvr();
    readonly AndroidHelper platform;

    public PlatformTests()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Player.Reset();
        JavaSide.Reset();
        platform = new GameObject("Platform").AddComponent<AndroidHelper>();
        Lua_Platform_PlatformHelper.reg(svr.luaState.L);
        Lua_Platform_AndroidHelper.reg(svr.luaState.L);
        Lua_Platform_PushNotification.reg(svr.luaState.L);
        Lua_Utils_ClientLogger.reg(svr.luaState.L);
        Lua_UnityEngine_Rect.reg(svr.luaState.L);
        ((LuaFunction)svr.luaState.doString("return function(o) platform = o end")).call(platform);
        svr.luaState.doString(@"
            seen = {}
            platform.callback = function(name, param) seen[#seen + 1] = name .. ' ' .. param end");
    }

    public void Dispose()
    {
        svr.luaState.Dispose();
        Player.Reset();
        JavaSide.Reset();
    }

    object Lua(string code) { return svr.luaState.doString(code); }
    string Seen() { return (string)Lua("local s = table.concat(seen, ';') seen = {} return s"); }

    [Fact]
    public void SdkLoginAndLogoutReachTheLuaCallback()
    {
        Lua("platform:SdkLogin()");
        // Nothing arrives during the Lua call itself; the callbacks come on the next step.
        Assert.Equal("", Seen());
        Player.Step();
        string[] seen = Seen().Split(';');
        Assert.Equal("OnSdkInitSucceed ", seen[0]);
        // The login payload's userId is 'local-' followed by the device token. The rest of the
        // payload is not checked.
        Assert.StartsWith("OnSdkLoginSucceed {\"userId\":\"local-" + platform.GetDeviceToken() + "\",\"token\":\"", seen[1]);
        Assert.Equal(true, Lua("return platform:SdkIsHasLogin()"));
        Lua("platform:SdkLogout()");
        Player.Step();
        // Logout reports the same payload that login did.
        Assert.Equal("OnSdkLogoutSucceed " + seen[1].Substring("OnSdkLoginSucceed ".Length), Seen());
        Assert.Equal(false, Lua("return platform:SdkIsHasLogin()"));
    }

    [Fact]
    public void PaymentAnswersPayFailAndAnEmptyOrderDoesNothing()
    {
        Lua(@"
            platform:DoPay('{""orderId"":""A17"",""price"":""30""}')
            platform:DoPay('')");
        Player.Step();
        Assert.Equal("OnSdkPayFail {\"orderId\":\"A17\",\"price\":\"30\"}", Seen());
        Assert.Single(JavaSide.Calls, c => c.Key == "doPay");
    }

    [Fact]
    public void DeviceServicesAnswerThroughTheJavaSide()
    {
        // With nothing inset, the safe area is the full 1280 by 720 screen.
        Screen.width = 1280; Screen.height = 720;
        object[] r = (object[])Lua(@"
            local area = platform:GetSafeArea()
            platform:SetBrightness(0.5, true)
            local saved, manual = platform:GetBrightness(), platform:GetManualScreenBrightness()
            platform:SetBrightness(0.25, false)
            platform:OpenUrl('https://127.0.0.1/news')
            platform:CopyToPasteboard('invite 42')
            return area.x, area.y, area.width, area.height, platform:GetTimeZoneOffset('Asia/Taipei'),
                platform:IsDaylightTime(''), saved, manual, platform:GetBrightness(), platform:GetManualScreenBrightness(),
                platform:GetDeviceToken() == platform:GetDeviceToken() and #platform:GetDeviceToken() > 0");
        // The empty zone name is expected to answer like the machine's local zone at the current
        // moment.
        var local = TimeZoneInfo.Local.IsDaylightSavingTime(DateTime.UtcNow);
        // Lua numbers come back as doubles and the zone offset as a long; 28800 seconds is eight
        // hours.
        Assert.Equal(new object[] { 0.0, 0.0, 1280.0, 720.0, 28800L, local, 0.5, 0.5, 0.25, 0.5, true }, r);
        // The URL goes through the player's URL opener, and the copied text lands on the Java
        // side's pasteboard.
        Assert.Equal(new[] { "https://127.0.0.1/news" }, Player.OpenedUrls);
        Assert.Equal("invite 42", JavaSide.Pasteboard);
    }

    [Fact]
    public void ShareAndScreenRecordingReportTheirResultToLua()
    {
        // A real temporary file lets the first share find it while the '.missing' path does not,
        // giving OnShare 1 and then OnShare 0.
        string shot = System.IO.Path.GetTempFileName();
        ((LuaFunction)svr.luaState.doString("return function(p) shot = p end")).call(shot);
        object[] r = (object[])Lua(@"
            platform:ShareWeChat(shot, 'look')
            platform:ShareWeChat(shot .. '.missing', 'look')
            platform:StartRecordScreen()
            local recording = platform:IsScreenRecording()
            platform:StopRecordScreen(true)
            return recording, platform:IsScreenRecording()");
        // Recording state answers at once: true after starting and false after stopping. Its
        // callbacks still wait for the next step.
        Assert.Equal(new object[] { true, false }, r);
        Player.Step();
        // The start callback has an empty param, hence the trailing space. The stop reports 1
        // after StopRecordScreen(true).
        Assert.Equal("OnShare 1;OnShare 0;OnScreenRecordStartSuccess ;OnScreenRecordStopSuccess 1", Seen());
        System.IO.File.Delete(shot);
    }

    [Fact]
    public void TelemetryReachesTheJavaSideWithItsValues()
    {
        // No step is taken, so these calls reach the Java side during the Lua call.
        Lua(@"
            Utils.ClientLogger.newlog('enter_game')
            Utils.ClientLogger.appendKV('server', 's1')
            Utils.ClientLogger.sendLog()
            platform:AddAFEvent('af_purchase', 'af_revenue', '30')
            platform:AddEfunEvent('{""event"":""level_up""}')");
        // newlog starts an event JSON, appendKV adds a key and sendLog sends it as recordEvent.
        // The AF event joins its three arguments with '&'.
        Assert.Equal(new[] {
            new KeyValuePair<string, string>("recordEvent", "{\"event\":\"enter_game\",\"server\":\"s1\"}"),
            new KeyValuePair<string, string>("AddAFEvent", "af_purchase&af_revenue&30"),
            new KeyValuePair<string, string>("AddEfunEvent", "{\"event\":\"level_up\"}") }, JavaSide.Calls);
    }

    [Fact]
    public void LocalPushIsScheduledAndCleaned()
    {
        // The arguments land as one JSON of news, pushDate, beginDate, endDate and repeatType. The
        // empty last argument adds no field.
        Lua("Platform.PushNotification.NotifyMessage('Boss is up', '0-0-0-20-30-0', '2026-12-1-0-0-0', '2027-1-1-0-0-0', 1, '')");
        Assert.Equal(new[] { "{\"news\":\"Boss is up\",\"pushDate\":\"0-0-0-20-30-0\",\"beginDate\":\"2026-12-1-0-0-0\",\"endDate\":\"2027-1-1-0-0-0\",\"repeatType\":1}" }, JavaSide.Notifications);
        // Cleaning removes every scheduled notification held on the Java side.
        Lua("Platform.PushNotification.CleanNotification()");
        Assert.Empty(JavaSide.Notifications);
    }
}
