/*
 * Publishes gcloud_voice.SoundEffects to Lua as a name-to-integer table with values 0 through 9.
 * The table is built on the stack and popped once it is filled.
 */
using System;
using UnityEngine.Scripting;
using SLua;
[Preserve]
public class Lua_gcloud_voice_SoundEffects : LuaObject {
	public Lua_gcloud_voice_SoundEffects() {}
	static public void reg(IntPtr l) {
		getEnumTable(l,"gcloud_voice.SoundEffects");
		addMember(l,0,"GVSE_REVB_CHURCH");
		addMember(l,1,"GVSE_REVB_THEATER");
		addMember(l,2,"GVSE_HELL");
		addMember(l,3,"GVSE_ROBOT_1");
		addMember(l,4,"GVSE_MALE_TO_FEMALE");
		addMember(l,5,"GVSE_FEMALE_TO_MALE");
		addMember(l,6,"GVSE_DRUNK");
		addMember(l,7,"GVSE_PAPI_JIANG");
		addMember(l,8,"GVSE_SQUIRREL");
		addMember(l,9,"GVSE_NO_EFFECT");
		LuaDLL.lua_pop(l, 1);
	}
}
