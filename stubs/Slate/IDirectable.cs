// Stand-in for the Slate cutscene library: the interface of every element a Slate cutscene directs
// (groups, tracks, clips). The project's interfaces extend it; no member of it is called.
namespace Slate
{
    public interface IDirectable
    {
    }
}
