// Stand-in for the game's server, which is not in this repository: it listens on 127.0.0.1 on the
// port given, answers the key exchange and sends each other protocol back to its sender. The wire
// format and the key exchange are the README's ("Formats decided here"); the protocol of type
// GameServer.KeyExchange is the key exchange. Tests start it in-process; `host --game-server PORT`
// runs it.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Aio;

namespace ServerStandIn
{
    public class GameServer : IDisposable
    {
        public const int KeyExchange = 1;

        private readonly TcpListener listener;
        private readonly byte[] token;
        private readonly List<TcpClient> clients = new List<TcpClient>();

        /// <summary>The port listened on (port 0 asks for a free one).</summary>
        public int Port { get; private set; }

        public GameServer(int port, string token)
        {
            this.token = Encoding.UTF8.GetBytes(token);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>Stops listening and drops every connection.</summary>
        public void Dispose()
        {
            listener.Stop();
            lock (clients)
            {
                foreach (TcpClient c in clients)
                    c.Dispose();
                clients.Clear();
            }
        }

        /// <summary>Serves until the process is ended.</summary>
        public static int Run(int port, string token)
        {
            new GameServer(port, token);
            Console.WriteLine("game server on 127.0.0.1:" + port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    lock (clients)
                        clients.Add(c);
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve(TcpClient c)
        {
            Console.WriteLine("game server: " + c.Client.RemoteEndPoint + " connected");
            Security input = null, output = null;
            byte[] identity = null;
            try
            {
                NetworkStream stream = c.GetStream();
                while (true)
                {
                    byte[] head = Read(stream, 8, input);
                    int type = OctetsStream.ReadInt(head, 0);
                    byte[] body = Read(stream, OctetsStream.ReadInt(head, 4), input);
                    if (type == KeyExchange && identity == null)
                    {
                        // The client's identity: answer with the server's nonce, then read under its key.
                        identity = Body(body).UnmarshalBytes();
                        byte[] nonce = RandomNumberGenerator.GetBytes(16);
                        OctetsStream answer = new OctetsStream();
                        answer.MarshalBytes(nonce);
                        Write(stream, KeyExchange, answer, null);
                        input = new Security(LinkHelper.SecurityKey(identity, token, nonce));
                    }
                    else if (type == KeyExchange && output == null)
                        // The client's nonce: send under its key from now on.
                        output = new Security(LinkHelper.SecurityKey(identity, token, Body(body).UnmarshalBytes()));
                    else
                        Write(stream, type, Body(body), output);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("game server: connection ends: " + e.Message);
            }
            lock (clients)
                clients.Remove(c);
            c.Dispose();
        }

        private static OctetsStream Body(byte[] body)
        {
            OctetsStream s = new OctetsStream();
            s.Append(body, 0, body.Length);
            return s;
        }

        private static byte[] Read(NetworkStream stream, int n, Security input)
        {
            byte[] data = new byte[n];
            stream.ReadExactly(data, 0, n);
            if (input != null)
                input.Update(data, 0, n);
            return data;
        }

        private static void Write(NetworkStream stream, int type, OctetsStream body, Security output)
        {
            OctetsStream frame = Link.Frame(type, body);
            if (output != null)
                output.Update(frame.buffer, 0, frame.Size);
            stream.Write(frame.buffer, 0, frame.Size);
        }
    }
}
