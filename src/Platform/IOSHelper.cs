/*
 * Declares a PlatformHelper subclass exposed to Lua that adds only an empty constructor.
 */
using SLua;
using LitJson;
using Utils;
using UnityEngine;
using LuaInterface;
using DG.Tweening;

namespace Platform
{
    [CustomLuaClass]
    public class IOSHelper : PlatformHelper
    {
        public IOSHelper()
        {
        }
    }
}
