using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using SLua;
using UnityEngine;

namespace ADebugger
{
    /// <summary>
    /// A remote Lua console: listens on port on this machine (a PC reaches it through a forwarded
    /// port), runs each line a client sends as a Lua chunk on the main Lua state during Update, and
    /// answers each with one line: the results separated by tabs, or "error: " and the message.
    /// </summary>
    [CustomLuaClass]
    public class ADebugServer : MonoBehaviour
    {
        public int port = 8686;

        private TcpListener listener;
        private readonly List<Client> clients = new List<Client>();

        private class Client
        {
            public TcpClient tcp;
            public StringBuilder pending = new StringBuilder();
        }

        // Started in Start, not Awake, so that a port set after AddComponent is used.
        void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
        }

        void OnDestroy()
        {
            foreach (Client c in clients)
                c.tcp.Close();
            clients.Clear();
            if (listener != null)
                listener.Stop();
            listener = null;
        }

        void Update()
        {
            if (listener == null)
                return;
            while (listener.Pending())
                clients.Add(new Client { tcp = listener.AcceptTcpClient() });
            byte[] buffer = new byte[4096];
            for (int i = clients.Count - 1; i >= 0; i--)
            {
                Client c = clients[i];
                Socket socket = c.tcp.Client;
                if (socket.Poll(0, SelectMode.SelectRead) && socket.Available == 0)
                {
                    c.tcp.Close();
                    clients.RemoveAt(i);
                    continue;
                }
                NetworkStream stream = c.tcp.GetStream();
                while (stream.DataAvailable)
                    c.pending.Append(Encoding.UTF8.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length)));
                string text = c.pending.ToString();
                int end;
                while ((end = text.IndexOf('\n')) >= 0)
                {
                    byte[] reply = Encoding.UTF8.GetBytes(Run(text.Substring(0, end).TrimEnd('\r')) + "\n");
                    stream.Write(reply, 0, reply.Length);
                    text = text.Substring(end + 1);
                }
                c.pending.Length = 0;
                c.pending.Append(text);
            }
        }

        private static string Run(string chunk)
        {
            LuaState state = LuaSvr.mainState;
            if (state == null)
                return "error: no Lua state";
            try
            {
                object result = state.doString(chunk, "=ADebugServer");
                object[] all = result as object[] ?? new[] { result };
                string[] parts = new string[all.Length];
                for (int i = 0; i < all.Length; i++)
                    parts[i] = all[i] == null ? "nil" : all[i] is bool ? ((bool)all[i] ? "true" : "false")
                        : Convert.ToString(all[i], CultureInfo.InvariantCulture);
                return string.Join("\t", parts);
            }
            catch (Exception e)
            {
                return "error: " + e.Message.Replace('\n', ' ');
            }
        }
    }
}
