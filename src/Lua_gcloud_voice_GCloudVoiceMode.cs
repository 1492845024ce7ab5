/*
 * Registers the voice modes 0 to 4 as a Lua enum table, then pops the table off the stack.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_gcloud_voice_GCloudVoiceMode : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"gcloud_voice.GCloudVoiceMode");
		addMember(l,0,"RealTime");
		addMember(l,1,"Messages");
		addMember(l,2,"Translation");
		addMember(l,3,"RSTT");
		addMember(l,4,"HIGHQUALITY");
		LuaDLL.lua_pop(l, 1);
	}
}
