/*
 * Registers the voice error codes as a Lua enum table. getEnumTable leaves the named table on the
 * stack, each addMember binds a code number to its name, and the final pop removes the table so
 * the stack ends as it began.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_gcloud_voice_GCloudVoiceErr : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"gcloud_voice.GCloudVoiceErr");
		// Zero is the success code; every other value here is nonzero.
		addMember(l,0,"GCLOUD_VOICE_SUCC");
		// Codes ascend in blocks that each start one past a multiple of 4096, for example 4097 =
		// 0x1001 and 8193 = 0x2001, and count upward within a block.
		addMember(l,4097,"GCLOUD_VOICE_PARAM_NULL");
		addMember(l,4098,"GCLOUD_VOICE_NEED_SETAPPINFO");
		addMember(l,4099,"GCLOUD_VOICE_INIT_ERR");
		addMember(l,4100,"GCLOUD_VOICE_RECORDING_ERR");
		addMember(l,4101,"GCLOUD_VOICE_POLL_BUFF_ERR");
		addMember(l,4102,"GCLOUD_VOICE_MODE_STATE_ERR");
		addMember(l,4103,"GCLOUD_VOICE_PARAM_INVALID");
		addMember(l,4104,"GCLOUD_VOICE_OPENFILE_ERR");
		addMember(l,4105,"GCLOUD_VOICE_NEED_INIT");
		addMember(l,4106,"GCLOUD_VOICE_ENGINE_ERR");
		addMember(l,4107,"GCLOUD_VOICE_POLL_MSG_PARSE_ERR");
		addMember(l,4108,"GCLOUD_VOICE_POLL_MSG_NO");
		addMember(l,8193,"GCLOUD_VOICE_REALTIME_STATE_ERR");
		addMember(l,8194,"GCLOUD_VOICE_JOIN_ERR");
		addMember(l,8195,"GCLOUD_VOICE_QUIT_ROOMNAME_ERR");
		addMember(l,8196,"GCLOUD_VOICE_OPENMIC_NOTANCHOR_ERR");
		addMember(l,8197,"GCLOUD_VOICE_CREATE_ROOM_ERR");
		addMember(l,8198,"GCLOUD_VOICE_NO_ROOM");
		addMember(l,8199,"GCLOUD_VOICE_QUIT_ROOM_ERR");
		addMember(l,12289,"GCLOUD_VOICE_AUTHKEY_ERR");
		addMember(l,12290,"GCLOUD_VOICE_PATH_ACCESS_ERR");
		addMember(l,12291,"GCLOUD_VOICE_PERMISSION_MIC_ERR");
		addMember(l,12292,"GCLOUD_VOICE_NEED_AUTHKEY");
		addMember(l,12293,"GCLOUD_VOICE_UPLOAD_ERR");
		addMember(l,12294,"GCLOUD_VOICE_HTTP_BUSY");
		addMember(l,12295,"GCLOUD_VOICE_DOWNLOAD_ERR");
		addMember(l,12296,"GCLOUD_VOICE_SPEAKER_ERR");
		addMember(l,12297,"GCLOUD_VOICE_TVE_PLAYSOUND_ERR");
		addMember(l,12298,"GCLOUD_VOICE_AUTHING");
		addMember(l,12299,"GCLOUD_VOICE_LIMIT");
		addMember(l,20481,"GCLOUD_VOICE_INTERNAL_TVE_ERR");
		addMember(l,20482,"GCLOUD_VOICE_INTERNAL_VISIT_ERR");
		addMember(l,20483,"GCLOUD_VOICE_INTERNAL_USED");
		addMember(l,24577,"GCLOUD_VOICE_BADSERVER");
		addMember(l,28673,"GCLOUD_VOICE_STTING");
		addMember(l,32769,"GCLOUD_VOICE_CHANGE_ROLE");
		addMember(l,32770,"GCLOUD_VOICE_CHANGING_ROLE");
		addMember(l,32771,"GCLOUD_VOICE_NOT_IN_ROOM");
		// Without this pop the enum table would stay on the Lua stack and shift every later stack
		// position the caller relies on.
		LuaDLL.lua_pop(l, 1);
	}
}
