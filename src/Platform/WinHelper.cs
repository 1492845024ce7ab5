/*
 * An empty PlatformHelper subclass, exported to Lua through the SLua attribute.
 */
using Utils;
using UnityEngine;

namespace Platform
{
	[SLua.CustomLuaClass]
	public class WinHelper : PlatformHelper
	{
	}
}
