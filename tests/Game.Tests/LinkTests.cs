/*
 * Drives an Aio.Link from Lua against a live TCP peer on the loopback interface. The constructor
 * registers the link binders and defines Lua globals: `open` builds a link from LinkHelper's
 * settings, `send` marshals an optional int and a string into one protocol, and every callback
 * appends a line to `seen`. Each test calls `open` with a port, then `Pump`s the link until `seen`
 * ends with the text it expects. The peer is either GameServer or a bare TcpListener that plays
 * the server by hand.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ServerStandIn;
using SLua;
using Xunit;

public class LinkTests : IDisposable
{
    readonly LuaSvr svr = new LuaSvr();

    public LinkTests()
    {
        Lua_Aio_Octets.reg(svr.luaState.L);
        Lua_Aio_OctetsStream.reg(svr.luaState.L);
        Lua_Aio_Link.reg(svr.luaState.L);
        Lua_Aio_LinkHelper.reg(svr.luaState.L);
        // The game's way of using the link: Lua makes it from LinkHelper's settings, runs the key
        // exchange when connected and records what reaches it.
        svr.luaState.doString(@"
            seen = {}
            function send(type, n, text)
                local s = Aio.OctetsStream()
                if n then s:MarshalInt(n) end
                s:MarshalBytes(text)
                assert(link:SendProtocol(type, s))
            end
            function open(port)
                Aio.LinkHelper.linkIp = '127.0.0.1'
                Aio.LinkHelper.linkPort = port
                link = Aio.Link(Aio.LinkHelper.linkIp, Aio.LinkHelper.linkPort, 4096, 4096, 65536)
                link.OnConnected = function()
                    seen[#seen + 1] = 'connected ' .. link.ConnectState
                    link:SetProcessOnly(1)
                    send(1, nil, 'player1')
                end
                link.OnNetException = function(message)
                    seen[#seen + 1] = 'exception ' .. link.ConnectState
                end
                link.OnRecvProtocol = function(type, body)
                    if type == 1 then
                        local nonce = Aio.LinkHelper.GenKeyExchangeNonceAndSetInOutSecurity(link, 'player1', 'secret', body:UnmarshalBytes())
                        send(1, nil, nonce)
                        seen[#seen + 1] = 'exchanged'
                        return
                    end
                    seen[#seen + 1] = type .. ' ' .. body:UnmarshalInt() .. ' ' .. body:UnmarshalBytes() .. ' ' .. body.Size
                end
                link:Connect()
            end");
    }

    public void Dispose()
    {
        svr.luaState.Dispose();
    }

    string Seen()
    {
        return (string)svr.luaState.doString("return table.concat(seen, ',')");
    }

    // Runs the link's frame (Process, then LateProcess) until what Lua saw ends as expected, 5 s at most.
    string Pump(string last)
    {
        Stopwatch clock = Stopwatch.StartNew();
        // EndsWith rather than Equals lets a caller wait for just the newest entry. The 5 s cap
        // means a link that never reports returns whatever was seen, and the assertion fails
        // instead of hanging.
        while (!Seen().EndsWith(last) && clock.ElapsedMilliseconds < 5000)
        {
            svr.luaState.doString("link:Process(10) link:LateProcess()");
            // The short sleep gives the socket time to move bytes between passes.
            Thread.Sleep(2);
        }
        return Seen();
    }

    [Fact]
    public void ProtocolsComeBackFromTheServerAfterTheKeyExchange()
    {
        // Port 0 lets the OS pick a free port, which server.Port then reports. "secret" must match
        // the password Lua passes to the key exchange.
        using (GameServer server = new GameServer(0, "secret"))
        {
            ((LuaFunction)svr.luaState.doString("return open")).call(server.Port);
            // ConnectState reads 2 inside OnConnected. The exchange finishes after one type-1
            // reply from the server.
            Assert.Equal("connected 2,exchanged", Pump("exchanged"));
            svr.luaState.doString(@"
                send(101, 7, 'first body')
                send(202, -8, 'second')
                link:SetProcessOnly(202)");
            // 101 went first and came back first; it waits while only 202 is handed on.
            Assert.Equal("connected 2,exchanged,202 -8 second 14", Pump("second 14"));
            svr.luaState.doString("link:SetProcessAll()");
            // Releasing the filter hands on the held 101. Its size is 4 + 4 + 10 = 18.
            Assert.Equal("connected 2,exchanged,202 -8 second 14,101 7 first body 18", Pump("18"));
        }
    }

    [Fact]
    public void RefusedAndDroppedConnectionsReportNetException()
    {
        // Binding port 0 and stopping at once yields a port with nothing listening, so the connect
        // is refused.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        ((LuaFunction)svr.luaState.doString("return open")).call(port);
        // A refused connect never reaches OnConnected, and ConnectState reads 0 in the exception
        // handler.
        Assert.Equal("exception 0", Pump("exception 0"));

        GameServer server = new GameServer(0, "secret");
        // Clearing `seen` makes the next Pump match only the second link's events.
        svr.luaState.doString("seen = {}");
        ((LuaFunction)svr.luaState.doString("return open")).call(server.Port);
        Assert.Equal("connected 2,exchanged", Pump("exchanged"));
        // Dropping the server side of a connection that has done its exchange must also surface as
        // OnNetException.
        server.Dispose();
        Assert.Equal("connected 2,exchanged,exception 0", Pump("exception 0"));
    }

    [Fact]
    public void WhatIsSentAfterTheKeyExchangeIsEncoded()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        try
        {
            ((LuaFunction)svr.luaState.doString("return open")).call(((IPEndPoint)listener.LocalEndpoint).Port);
            // The identity is sent from OnConnected, so once "connected 2" is seen its bytes are
            // already on the way.
            Pump("connected 2");
            using (TcpClient c = listener.AcceptTcpClient())
            {
                NetworkStream s = c.GetStream();
                // The timeout makes a short read throw instead of blocking the test forever.
                s.ReadTimeout = 5000;
                // The identity goes before any key, plain: type 1, size, then MarshalBytes("player1").
                byte[] identity = new byte[8 + 4 + 7];
                s.ReadExactly(identity, 0, identity.Length);
                Assert.EndsWith("player1", System.Text.Encoding.ASCII.GetString(identity));
                // These bytes play the server's reply. Only once they arrive does Lua's type-1
                // handler run and record 'exchanged'.
                byte[] nonce = { 0, 0, 0, 1, 0, 0, 0, 20, 0, 0, 0, 16, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 };
                s.Write(nonce, 0, nonce.Length);
                Assert.Equal("connected 2,exchanged", Pump("exchanged"));
                svr.luaState.doString("send(101, 7, 'first body')");
                // The client's nonce (28 bytes) and protocol 101 (26 bytes), both under the key.
                byte[] sent = new byte[28 + 26];
                // Only the client side is driven here. LateProcess keeps being called until all 54
                // bytes are readable or 5 s pass, so ReadExactly does not wait on output that was
                // never flushed.
                for (Stopwatch clock = Stopwatch.StartNew(); c.Available < sent.Length && clock.ElapsedMilliseconds < 5000; Thread.Sleep(2))
                    svr.luaState.doString("link:LateProcess()");
                s.ReadExactly(sent, 0, sent.Length);
                Assert.DoesNotContain("first body", System.Text.Encoding.ASCII.GetString(sent));
                // Sent plain, protocol 101's type would sit right after the 28-byte nonce, at
                // offset 28.
                Assert.NotEqual(new byte[] { 0, 0, 0, 101 }, sent[28..32]);
            }
        }
        finally
        {
            listener.Stop();
        }
    }
}
