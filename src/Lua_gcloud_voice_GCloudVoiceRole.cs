/*
 * Registers the two roles, numbered 1 and 2, as a Lua enum table, then pops it.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_gcloud_voice_GCloudVoiceRole : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"gcloud_voice.GCloudVoiceRole");
		addMember(l,1,"ANCHOR");
		addMember(l,2,"AUDIENCE");
		LuaDLL.lua_pop(l, 1);
	}
}
