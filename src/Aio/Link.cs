using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Aio
{
    /// <summary>
    /// A TCP link to the game server. The socket works on other threads; what it brings (connected,
    /// bytes, failure) waits in a queue until Process runs it on the main thread. A protocol goes on
    /// the wire as its type (int), its body's size (int) and the body, ints 4 bytes big-endian; once
    /// OutputSecurity/InputSecurity are set, the bytes sent/received from then on pass through their
    /// cipher.
    /// </summary>
    public class Link
    {
        public enum State
        {
            Closed,
            Connecting,
            Connected,
        }

        public delegate void ConnectedHandler();
        public delegate void NetExceptionHandler(string message);
        public delegate void RecvProtocolHandler(int type, OctetsStream body);

        public ConnectedHandler OnConnected;
        public NetExceptionHandler OnNetException;
        public RecvProtocolHandler OnRecvProtocol;

        public string Host { get; private set; }
        public int Port { get; private set; }
        public int ReceiveBufferSize { get; private set; }
        public int SendBufferSize { get; private set; }
        /// <summary>The most bytes SendProtocol queues before LateProcess sends them.</summary>
        public int OutputBufferSize { get; private set; }
        public State ConnectState { get; private set; }

        public byte[] OutputSecurity
        {
            set { output = value == null ? null : new Security(value); }
        }

        public byte[] InputSecurity
        {
            set { input = value == null ? null : new Security(value); }
        }

        private readonly ConcurrentQueue<Action> events = new ConcurrentQueue<Action>();
        private TcpClient client;
        private Task sending;
        private string failure;
        private Security output, input;
        // Bytes as they came (raw), bytes decoded (plain), bytes to send (queued).
        private readonly Octets raw = new Octets(), plain = new Octets(), queued = new Octets();
        // Protocols received that the process mode holds back.
        private readonly List<KeyValuePair<int, OctetsStream>> held = new List<KeyValuePair<int, OctetsStream>>();
        private bool all = true, pause;
        private int only;

        public Link(string host, int port, int receiveBufferSize, int sendBufferSize, int outputBufferSize)
        {
            Host = host;
            Port = port;
            ReceiveBufferSize = receiveBufferSize;
            SendBufferSize = sendBufferSize;
            OutputBufferSize = outputBufferSize;
        }

        /// <summary>Starts connecting and returns; Process reports OnConnected or OnNetException.</summary>
        public void Connect()
        {
            Close();
            TcpClient c = new TcpClient();
            c.ReceiveBufferSize = ReceiveBufferSize;
            c.SendBufferSize = SendBufferSize;
            c.NoDelay = true;
            client = c;
            ConnectState = State.Connecting;
            c.ConnectAsync(Host, Port).ContinueWith(t =>
            {
                if (t.Exception != null)
                {
                    Fail(c, t.Exception.InnerException);
                    return;
                }
                events.Enqueue(() =>
                {
                    if (c != client)
                        return;
                    ConnectState = State.Connected;
                    if (OnConnected != null)
                        OnConnected();
                });
                Task.Run(() => Receive(c));
            });
        }

        public void Close()
        {
            if (client != null)
                client.Dispose();
            client = null;
            sending = null;
            failure = null;
            output = input = null;
            raw.Erase(raw.Size);
            plain.Erase(plain.Size);
            queued.Erase(queued.Size);
            held.Clear();
            ConnectState = State.Closed;
        }

        /// <summary>
        /// Runs what the socket brought, then hands the received protocols the mode lets through to
        /// OnRecvProtocol until ms milliseconds have passed; then, once they are all handed on, reports a
        /// failure to OnNetException.
        /// </summary>
        public void Process(long ms)
        {
            Stopwatch clock = Stopwatch.StartNew();
            Action e;
            while (events.TryDequeue(out e))
                e();
            int type;
            OctetsStream body;
            bool timedOut = false;
            while (client != null && Next(out type, out body))
            {
                if (OnRecvProtocol != null)
                    OnRecvProtocol(type, body);
                if (timedOut = clock.ElapsedMilliseconds >= ms)
                    break;
            }
            // A failure waits until what arrived before it has been handed on.
            if (failure != null && !timedOut)
            {
                string message = failure;
                Close();
                if (OnNetException != null)
                    OnNetException(message);
            }
        }

        /// <summary>Sends what SendProtocol queued, when the link is connected and no send is under way.</summary>
        public void LateProcess()
        {
            if (ConnectState != State.Connected || queued.Size == 0 || sending != null && !sending.IsCompleted)
                return;
            byte[] data = new byte[queued.Size];
            Buffer.BlockCopy(queued.buffer, 0, data, 0, data.Length);
            queued.Erase(data.Length);
            TcpClient c = client;
            sending = c.GetStream().WriteAsync(data, 0, data.Length).ContinueWith(t =>
            {
                if (t.Exception != null)
                    Fail(c, t.Exception.InnerException);
            });
        }

        public void SetProcessAll()
        {
            all = true;
            pause = false;
        }

        /// <summary>Only protocols of this type are handed on; the others wait.</summary>
        public void SetProcessOnly(int type)
        {
            all = pause = false;
            only = type;
        }

        /// <summary>No protocol is handed on; they wait.</summary>
        public void SetProcessPause()
        {
            pause = true;
        }

        /// <summary>
        /// Queues one protocol, encoded with the output security as it stands. False when the link is
        /// closed or the output buffer has no room for it.
        /// </summary>
        public bool SendProtocol(int type, OctetsStream stream)
        {
            OctetsStream frame = Frame(type, stream);
            if (ConnectState == State.Closed || queued.Size + frame.Size > OutputBufferSize)
                return false;
            if (output != null)
                output.Update(frame.buffer, 0, frame.Size);
            queued.Append(frame.buffer, 0, frame.Size);
            return true;
        }

        /// <summary>A protocol as it goes on the wire: its type, its body's size, then the body.</summary>
        internal static OctetsStream Frame(int type, OctetsStream body)
        {
            OctetsStream frame = new OctetsStream();
            frame.MarshalInt(type);
            frame.MarshalInt(body.Size);
            frame.Append(body.buffer, 0, body.Size);
            return frame;
        }

        private async Task Receive(TcpClient c)
        {
            byte[] buffer = new byte[ReceiveBufferSize];
            try
            {
                NetworkStream stream = c.GetStream();
                while (true)
                {
                    int n = await stream.ReadAsync(buffer, 0, buffer.Length);
                    if (n == 0)
                    {
                        Fail(c, new SocketException((int)SocketError.ConnectionReset));
                        return;
                    }
                    byte[] chunk = new byte[n];
                    Buffer.BlockCopy(buffer, 0, chunk, 0, n);
                    events.Enqueue(() =>
                    {
                        if (c == client)
                            raw.Append(chunk, 0, chunk.Length);
                    });
                }
            }
            catch (Exception e)
            {
                Fail(c, e);
            }
        }

        private void Fail(TcpClient c, Exception e)
        {
            events.Enqueue(() =>
            {
                if (c == client && failure == null)
                    failure = e.Message;
            });
        }

        /// <summary>The next protocol the mode lets through: a held one, else the next one received.</summary>
        private bool Next(out int type, out OctetsStream body)
        {
            for (int i = 0; i < held.Count; i++)
            {
                if (Wanted(held[i].Key))
                {
                    type = held[i].Key;
                    body = held[i].Value;
                    held.RemoveAt(i);
                    return true;
                }
            }
            while (!pause && Decode(8))
            {
                int size = OctetsStream.ReadInt(plain.buffer, 4);
                if (!Decode(8 + size))
                    break;
                type = OctetsStream.ReadInt(plain.buffer, 0);
                body = new OctetsStream();
                body.Append(plain.buffer, 8, size);
                plain.Erase(8 + size);
                if (Wanted(type))
                    return true;
                held.Add(new KeyValuePair<int, OctetsStream>(type, body));
            }
            type = 0;
            body = null;
            return false;
        }

        private bool Wanted(int type)
        {
            return !pause && (all || type == only);
        }

        /// <summary>
        /// Decodes received bytes, no more than needed, until n are decoded; a protocol's bytes are
        /// decoded with the input security set when it is read.
        /// </summary>
        private bool Decode(int n)
        {
            int k = Math.Min(n - plain.Size, raw.Size);
            if (k > 0)
            {
                int at = plain.Size;
                plain.Append(raw.buffer, 0, k);
                raw.Erase(k);
                if (input != null)
                    input.Update(plain.buffer, at, k);
            }
            return plain.Size >= n;
        }
    }
}
