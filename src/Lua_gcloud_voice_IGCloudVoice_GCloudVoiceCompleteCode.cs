/*
 * Publishes the gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode enum to Lua as a table that maps
 * each code name to its integer. Lua scripts can then compare completion codes by name instead of
 * by raw number.
 */
using System;
using UnityEngine.Scripting;
using SLua;
[Preserve]
public class Lua_gcloud_voice_IGCloudVoice_GCloudVoiceCompleteCode : LuaObject {
	public Lua_gcloud_voice_IGCloudVoice_GCloudVoiceCompleteCode() {}
	static public void reg(IntPtr l) {
		// getEnumTable leaves the table on top of the Lua stack, so each addMember below writes
		// into it, and the final pop restores the stack to its depth on entry.
		getEnumTable(l,"gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode");
		// These integers are literals and must stay equal to the C# enum values. The codes run
		// from 1 through 29, and there is no entry for 0.
		addMember(l,1,"GV_ON_JOINROOM_SUCC");
		addMember(l,2,"GV_ON_JOINROOM_TIMEOUT");
		addMember(l,3,"GV_ON_JOINROOM_SVR_ERR");
		addMember(l,4,"GV_ON_JOINROOM_UNKNOWN");
		addMember(l,5,"GV_ON_NET_ERR");
		addMember(l,6,"GV_ON_QUITROOM_SUCC");
		addMember(l,7,"GV_ON_MESSAGE_KEY_APPLIED_SUCC");
		addMember(l,8,"GV_ON_MESSAGE_KEY_APPLIED_TIMEOUT");
		addMember(l,9,"GV_ON_MESSAGE_KEY_APPLIED_SVR_ERR");
		addMember(l,10,"GV_ON_MESSAGE_KEY_APPLIED_UNKNOWN");
		addMember(l,11,"GV_ON_UPLOAD_RECORD_DONE");
		addMember(l,12,"GV_ON_UPLOAD_RECORD_ERROR");
		addMember(l,13,"GV_ON_DOWNLOAD_RECORD_DONE");
		addMember(l,14,"GV_ON_DOWNLOAD_RECORD_ERROR");
		addMember(l,15,"GV_ON_STT_SUCC");
		addMember(l,16,"GV_ON_STT_TIMEOUT");
		addMember(l,17,"GV_ON_STT_APIERR");
		addMember(l,18,"GV_ON_RSTT_SUCC");
		addMember(l,19,"GV_ON_RSTT_TIMEOUT");
		addMember(l,20,"GV_ON_RSTT_APIERR");
		addMember(l,21,"GV_ON_PLAYFILE_DONE");
		addMember(l,22,"GV_ON_ROOM_OFFLINE");
		addMember(l,23,"GV_ON_UNKNOWN");
		addMember(l,24,"GV_ON_ROLE_SUCC");
		addMember(l,25,"GV_ON_ROLE_TIMEOUT");
		addMember(l,26,"GV_ON_ROLE_MAX_AHCHOR");
		addMember(l,27,"GV_ON_ROLE_NO_CHANGE");
		addMember(l,28,"GV_ON_ROLE_SVR_ERROR");
		addMember(l,29,"GV_ON_RSTT_RETRY");
		LuaDLL.lua_pop(l, 1);
	}
}
