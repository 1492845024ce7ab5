// Stand-in for the game's network layer (X3.Network): a remote call an agent sends (kept, not sent).
namespace X3.Network
{
    public class RpcCall
    {
        public readonly string Method;
        public readonly object[] Args;
        public RpcCall(string method, object[] args) { Method = method; Args = args; }
    }
}
