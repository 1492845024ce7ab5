// Stand-in for SLua's LuaInterface namespace, which the binders import and do not use.
namespace LuaInterface
{
}
