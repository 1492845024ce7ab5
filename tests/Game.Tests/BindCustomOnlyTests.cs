/*
 * Checks single Lua-bound game components on the test player. xUnit builds a new instance for each
 * test, so every test gets its own LuaSvr and registers only the bindings it needs. C# objects
 * reach Lua through CallLua, and the player loop moves only when a test calls Player.Step.
 * Player.Reset runs on both sides of every test so that scene objects do not carry over.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;
using Xunit;

public class BindCustomOnlyTests : IDisposable
{
    readonly LuaSvr svr = new LuaSvr();

    public BindCustomOnlyTests()
    {
        Player.Reset();
    }

    public void Dispose()
    {
        Player.Reset();
        svr.luaState.Dispose();
    }

    /// <summary>
    /// The function argument is Lua source for a function expression. Prefixing "return" makes
    /// doString yield that function, which is then called with args.
    /// </summary>
    object CallLua(string function, params object[] args)
    {
        return ((LuaFunction)svr.luaState.doString("return " + function)).call(args);
    }

    [Fact]
    public void DontDestroyOnLoadKeepsItsObjectAcrossASceneLoad()
    {
        GameObject kept = new GameObject("kept");
        kept.AddComponent<DontDestroyOnLoad>();
        GameObject gone = new GameObject("gone");
        // The load takes effect on the next Player.Step. After that, the destroyed object compares
        // equal to null through UnityEngine.Object's overloaded comparison.
        SceneManager.LoadScene("Main");
        Player.Step();
        Assert.True(kept != null);
        Assert.True(gone == null);
    }

    [Fact]
    public void FileUtilsWritesAndReadsBackFromLua()
    {
        string dir = Path.Combine(Path.GetTempPath(), "fileutils-" + Guid.NewGuid().ToString("N"));
        try
        {
            // The "save" folder does not exist yet, so reading back "level=3" expects WriteAllText
            // to create it. The second read targets a missing file and is expected to give nil.
            Lua_FileUtils.reg(svr.luaState.L);
            object[] r = (object[])CallLua(@"function(path)
                FileUtils.WriteAllText(path, 'level=3')
                return FileUtils.ReadAllText(path), FileUtils.ReadAllText(path .. '.none') == nil
            end", Path.Combine(dir, "save", "settings.txt"));
            Assert.Equal(new object[] { "level=3", true }, r);
        }
        finally
        {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void JoystickDragAndReleaseReachLua()
    {
        RpgJoystick stick = new GameObject("stick").AddComponent<RpgJoystick>();
        Lua_Joystick.reg(svr.luaState.L);
        Lua_UnityEngine_Vector2.reg(svr.luaState.L);
        // Handlers are attached with SLua's {'+=', fn} form, which adds a Lua function to a C#
        // event.
        CallLua(@"function(stick)
            seen = {}
            stick.Drag = {'+=', function(dir) seen[#seen + 1] = string.format('%.1f,%.1f', dir.x, dir.y) end}
            stick.DragEnd = {'+=', function() seen[#seen + 1] = 'end' end}
        end", stick);
        ((IDragHandler)stick).OnDrag(new PointerEventData { position = new Vector2(30f, 40f), pointerId = 2 });
        ((IDragHandler)stick).OnDrag(new PointerEventData { position = new Vector2(0.5f, 0f), pointerId = 2 });
        ((IPointerUpHandler)stick).OnPointerUp(new PointerEventData { pointerId = 2 });
        // The offset (30,40) has length 50, so 0.6,0.8 is that offset scaled to length 1. Only one
        // direction is expected, so the short second drag must not reach Drag; the release adds
        // "end".
        Assert.Equal("0.6,0.8 end", svr.luaState.doString("return table.concat(seen, ' ')"));
    }

    [Fact]
    public void DragPageSwipesTurnPagesWithinTheCountInLua()
    {
        DragPage pages = new GameObject("pages").AddComponent<DragPage>();
        Lua_DragPage.reg(svr.luaState.L);
        CallLua(@"function(pages)
            turned = {}
            pages.pageCount = 3
            pages.onPageChanged = function(page) turned[#turned + 1] = page end
        end", pages);
        // Every swipe starts at x=300, and the pages run from 0 to 2. The three 200-pixel leftward
        // swipes go to 1, then 2, then stay at 2 without a callback. The 20-pixel swipe changes
        // nothing, and the 200-pixel rightward swipe returns to 1, which gives 1,2,1.
        foreach (float endX in new[] { 100f, 100f, 100f, 280f, 500f })
        {
            pages.OnBeginDrag(new PointerEventData { position = new Vector2(300f, 0f) });
            pages.OnEndDrag(new PointerEventData { position = new Vector2(endX, 0f) });
        }
        Assert.Equal("1,2,1", svr.luaState.doString("return table.concat(turned, ',')"));
        Assert.Equal(1, pages.curPage);
    }

    [Fact]
    public void PanoramaDragTurnsTheViewWithThePitchHeld()
    {
        PanoramaHelper helper = new GameObject("panorama").AddComponent<PanoramaHelper>();
        helper.target = new GameObject("camera").transform;
        helper.OnDrag(new PointerEventData { delta = new Vector2(100f, 50f) });
        Vector3 first = helper.target.localEulerAngles;
        helper.OnDrag(new PointerEventData { delta = new Vector2(0f, -1000f) });
        Vector3 second = helper.target.localEulerAngles;
        // The expected angles amount to 0.2 degrees per pixel: 100 across turns yaw to 20, and 50
        // in y gives pitch -10, read back as 350. The second drag would add 200 to pitch, and 80
        // shows pitch held at that limit while yaw stays at 20.
        Assert.Equal(350f, first.x, 2);
        Assert.Equal(20f, first.y, 2);
        Assert.Equal(80f, second.x, 2);
        Assert.Equal(20f, second.y, 2);
    }

    [Fact]
    public void LuaBehaviourRunsItsTableUnderThePlayerLoop()
    {
        LuaBehaviour behaviour = new GameObject("scripted").AddComponent<LuaBehaviour>();
        Lua_LuaBehaviour.reg(svr.luaState.L);
        CallLua(@"function(b)
            b.luaTable = {
                Start = function(self) self.n = 100 end,
                Update = function(self) self.n = self.n + 1 end,
                OnDestroy = function(self) destroyedAt = self.n end,
            }
        end", behaviour);
        // Start sets n to 100. The expected 104 counts four Updates, one in each of these steps
        // and one in the step below, before OnDestroy runs.
        for (int i = 0; i < 3; i++) Player.Step();
        UnityEngine.Object.Destroy(behaviour.gameObject);
        Player.Step();
        Assert.Equal(104L, svr.luaState.doString("return destroyedAt"));
    }

    [Fact]
    public void ADebugServerRunsLuaSentOverTcp()
    {
        // Binding to port 0 lets the OS pick a free port. The port is released at once and handed
        // to the server.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        ADebugger.ADebugServer server = new GameObject("debug").AddComponent<ADebugger.ADebugServer>();
        server.port = port;
        svr.luaState.doString("x = 40");
        // Steps once so the new component's start-up runs before the client connects.
        Player.Step();
        try
        {
            using (TcpClient client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, port);
                NetworkStream stream = client.GetStream();
                byte[] ask = Encoding.UTF8.GetBytes("return x + 2, 'ok'\nerror('bad')\n");
                stream.Write(ask, 0, ask.Length);
                StringBuilder got = new StringBuilder();
                byte[] buffer = new byte[1024];
                // Two reply lines end in two newlines, which gives three parts after the split.
                // Each pass steps the player so the server can handle the request, and 500 passes
                // bound the wait.
                for (int i = 0; i < 500 && got.ToString().Split('\n').Length < 3; i++)
                {
                    Player.Step();
                    Thread.Sleep(2);
                    while (client.Available > 0)
                        got.Append(Encoding.UTF8.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length)));
                }
                string[] lines = got.ToString().Split('\n');
                // Several return values come back joined by a tab, and a Lua error comes back as a
                // line starting with "error: ".
                Assert.Equal("42\tok", lines[0]);
                Assert.StartsWith("error: ", lines[1]);
                Assert.Contains("bad", lines[1]);
            }
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(server.gameObject);
        }
    }
}
