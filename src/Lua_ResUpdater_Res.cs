/*
 * Exposes the static members of ResUpdater.Res to Lua through SLua. Each wrapper reads its
 * arguments off the Lua stack, calls the matching Res method or field, and pushes a leading true
 * followed by any result, so Lua code always gets a success flag first. Every wrapper catches
 * exceptions, whether thrown by Res or by an argument check, and hands them to error(l,e) so they
 * never unwind into native Lua code. reg must run against a Lua state before Lua can see any of
 * these members. It fills the "ResUpdater.Res" type table with every wrapper and property pair,
 * then builds the metatable last.
 */
using System;
using SLua;
using System.Collections.Generic;
/// <summary>
/// Preserve stops Unity's managed code stripping from removing this class in player builds, where
/// its wrappers are reached from Lua through the function pointers registered in reg.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_ResUpdater_Res : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback marks the wrapper as a LuaCSFunction callable from native code, which
	/// ahead-of-time builds need so Lua can call back into it. The int returned is how many values
	/// the wrapper left on the Lua stack: 2 for true plus a result, 1 for true alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetBundleVersion_s(IntPtr l) {
		try {
			// No arguments are read, so anything extra passed from Lua is ignored.
			var ret=ResUpdater.Res.GetBundleVersion();
			// The success flag goes first and the result second, so Lua receives ok, value;
			// returning 2 tells Lua to take both slots.
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			// The count that error returns becomes this wrapper's result count, so the exception
			// ends as a Lua-side error instead of a managed exception crossing the native
			// boundary.
			return error(l,e);
		}
	}
	/// <summary>
	/// Res.GetResPath has two overloads, and this wrapper picks one by how many arguments Lua
	/// passed, since Lua calls both by the same name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetResPath_s(IntPtr l) {
		try {
			// lua_gettop gives the number of arguments on the stack. For example, GetResPath("a")
			// yields 1 and takes the string overload, while GetResPath(true,"a") yields 2 and
			// reads a bool from slot 1 and a string from slot 2.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				System.String a1;
				// If slot 1 cannot be read as a string, checkType throws and the catch below
				// reports it, so the overload is never called with a bad value.
				checkType(l,1,out a1);
				var ret=ResUpdater.Res.GetResPath(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			if(argc==2){
				System.Boolean a1;
				// In the two-argument form the bool comes first, so slot order here must match the
				// parameter order of GetResPath(bool,string).
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				var ret=ResUpdater.Res.GetResPath(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Any other count, such as 0 or 3, falls through to here. It does not raise; it
			// returns false plus a message, so a Lua caller only sees the mismatch by checking the
			// first result.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function GetResPath to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsSmallApp_s(IntPtr l) {
		try {
			// The bool result is pushed as a Lua boolean after the success flag, so Lua must take
			// the second value to read it.
			var ret=ResUpdater.Res.IsSmallApp();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetWWWResPathInStreaming_s(IntPtr l) {
		try {
			// Static wrappers read their first argument from slot 1, because no self object sits
			// on the stack ahead of it.
			System.String a1;
			checkType(l,1,out a1);
			var ret=ResUpdater.Res.GetWWWResPathInStreaming(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetWWWResPathInPersistent_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// The path string comes back as the second result. If the call throws, error(l,e)
			// reports it and no path is pushed.
			var ret=ResUpdater.Res.GetWWWResPathInPersistent(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int BegionLoadingRes_s(IntPtr l) {
		try {
			System.Boolean a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			ResUpdater.Res.BegionLoadingRes(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StopLoadingRes_s(IntPtr l) {
		try {
			ResUpdater.Res.StopLoadingRes();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RestartLoadingRes_s(IntPtr l) {
		try {
			ResUpdater.Res.RestartLoadingRes();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsLoadingStop_s(IntPtr l) {
		try {
			// The result of IsLoadingStop is read at call time and is not cached in this class.
			var ret=ResUpdater.Res.IsLoadingStop();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsInitLoadingOk_s(IntPtr l) {
		try {
			var ret=ResUpdater.Res.IsInitLoadingOk();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddLoadingRes_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// The string is passed to AddLoadingRes as checkType read it, and the wrapper reports
			// success as soon as the call returns.
			ResUpdater.Res.AddLoadingRes(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsInPersistent_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// IsInPersistent_s, IsPersistentLocal_s, IsStreamingAssetsRoot_s, IsStreamingAssets_s
			// and CheckResIsLocal_s each take one string from slot 1 and return a bool as the
			// second value.
			var ret=ResUpdater.Res.IsInPersistent(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsPersistentLocal_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=ResUpdater.Res.IsPersistentLocal(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsStreamingAssetsRoot_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=ResUpdater.Res.IsStreamingAssetsRoot(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddStreamingAssets_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// AddStreamingAssets returns nothing, so this wrapper leaves a count of 1 with only
			// the success flag.
			ResUpdater.Res.AddStreamingAssets(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsStreamingAssets_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=ResUpdater.Res.IsStreamingAssets(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CheckResIsLocal_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=ResUpdater.Res.CheckResIsLocal(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadResListInfo_s(IntPtr l) {
		try {
			// Takes no Lua arguments and returns only the flag; any effect lives inside Res.
			ResUpdater.Res.LoadResListInfo();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int TakenNotesUseedResInfo_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// Takes one string from slot 1 and returns only the success flag.
			ResUpdater.Res.TakenNotesUseedResInfo(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int TasknNotesFile_s(IntPtr l) {
		try {
			ResUpdater.Res.TasknNotesFile();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTasknNotesFilePath_s(IntPtr l) {
		try {
			// The string that GetTasknNotesFilePath returns is pushed as the second result.
			var ret=ResUpdater.Res.GetTasknNotesFilePath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLevel_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			// The Int32 for SetLevel is read from slot 1.
			ResUpdater.Res.SetLevel(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLocalNewResPath_s(IntPtr l) {
		try {
			var ret=ResUpdater.Res.GetLocalNewResPath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LuaLoadingResToLocal_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			// Reads a string from slot 1 and an Int32 from slot 2 for LuaLoadingResToLocal.
			ResUpdater.Res.LuaLoadingResToLocal(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ChangeLocalNewResInfo_s(IntPtr l) {
		try {
			System.String a1;
			// Reads a string, a string and an Int32 from slots 1 to 3. Both strings pass the same
			// type check, so arguments swapped in Lua reach ChangeLocalNewResInfo without any
			// error here.
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			ResUpdater.Res.ChangeLocalNewResInfo(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SaveLocalNewResInfo_s(IntPtr l) {
		try {
			// SaveLocalNewResInfo_s and LoadLocalNewResInfo_s read nothing from the stack, so any
			// arguments Lua passes are ignored.
			ResUpdater.Res.SaveLocalNewResInfo();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadLocalNewResInfo_s(IntPtr l) {
		try {
			ResUpdater.Res.LoadLocalNewResInfo();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetNewAssetBundleLoadResPath_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			ResUpdater.RES_STATIC a2;
			// checkEnum is used instead of checkType for slot 2, because that parameter is the
			// enum ResUpdater.RES_STATIC.
			checkEnum(l,2,out a2);
			var ret=ResUpdater.Res.GetNewAssetBundleLoadResPath(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAssetBundleLoadResPath_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// The single-string form; it is registered as a separate member from
			// GetNewAssetBundleLoadResPath_s, which takes the extra enum argument.
			var ret=ResUpdater.Res.GetAssetBundleLoadResPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int EditorLoadSpriteAtPath_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// The EditorLoad wrappers each take a path string from slot 1 and push whatever object
			// the Res call returns as the second value.
			var ret=ResUpdater.Res.EditorLoadSpriteAtPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int EditorLoadAssetAtPath_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=ResUpdater.Res.EditorLoadAssetAtPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int EditorLoadPrefabAtPath_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=ResUpdater.Res.EditorLoadPrefabAtPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int EditorLoadSceneAsync_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// Whatever EditorLoadSceneAsync returns is pushed to Lua, and the wrapper returns as
			// soon as the call does.
			var ret=ResUpdater.Res.EditorLoadSceneAsync(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadSceneAsync_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// The value LoadSceneAsync returns is pushed as the second result, and the wrapper
			// returns once the call returns.
			var ret=ResUpdater.Res.LoadSceneAsync(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadScene_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// LoadScene returns nothing, so only the success flag comes back.
			ResUpdater.Res.LoadScene(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetMonoBehaviour_s(IntPtr l) {
		try {
			UnityEngine.MonoBehaviour a1;
			checkType(l,1,out a1);
			// Slot 1 must hold a UnityEngine.MonoBehaviour; any other type makes checkType throw
			// before SetMonoBehaviour is called.
			ResUpdater.Res.SetMonoBehaviour(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ResourcesLoadAsync_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			ResUpdater.Res.AssetLoadDone a2;
			// checkDelegate turns the Lua value in slot 2 into a ResUpdater.Res.AssetLoadDone
			// delegate. The op code it returns is ignored here, unlike in delegate field setters.
			LuaDelegation.checkDelegate(l,2,out a2);
			ResUpdater.Res.ResourcesLoadAsync(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetCDNPath_s(IntPtr l) {
		try {
			// Takes no Lua arguments.
			ResUpdater.Res.SetCDNPath();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IS_SUBMIT_AUDIT(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.IS_SUBMIT_AUDIT);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_IS_SUBMIT_AUDIT(IntPtr l) {
		try {
			System.Boolean v;
			// Static setters read the new value from slot 2, because slot 1 holds the target of
			// the Lua assignment.
			checkType(l,2,out v);
			// The field is written only after checkType succeeds, so a value of the wrong type
			// leaves the old value in place.
			ResUpdater.Res.IS_SUBMIT_AUDIT=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_BUNDLE_ID(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.BUNDLE_ID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_BUNDLE_ID(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			// Assigning from Lua replaces BUNDLE_ID for every later reader of Res.
			ResUpdater.Res.BUNDLE_ID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_RES_BUNDLE_ID(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.RES_BUNDLE_ID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_RES_BUNDLE_ID(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			ResUpdater.Res.RES_BUNDLE_ID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_RES_VERSION(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.RES_VERSION);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_RES_VERSION(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			ResUpdater.Res.RES_VERSION=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IS_MULTI_LANGUAGE(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.IS_MULTI_LANGUAGE);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_IS_MULTI_LANGUAGE(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			ResUpdater.Res.IS_MULTI_LANGUAGE=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_MyBehaviour(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.MyBehaviour);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_MyBehaviour(IntPtr l) {
		try {
			UnityEngine.MonoBehaviour v;
			checkType(l,2,out v);
			ResUpdater.Res.MyBehaviour=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_M_Size(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.M_Size);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_M_Size(IntPtr l) {
		try {
			System.Single v;
			checkType(l,2,out v);
			// checkType reads a Lua number into this System.Single before it is stored.
			ResUpdater.Res.M_Size=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_I_Change_Num(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.I_Change_Num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_I_Change_Num(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			ResUpdater.Res.I_Change_Num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_LOCAL_RES_NAME(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.LOCAL_RES_NAME);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_LOCAL_RES_NAME(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			ResUpdater.Res.LOCAL_RES_NAME=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SMALL_APP_RES_NAME(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.SMALL_APP_RES_NAME);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_SMALL_APP_RES_NAME(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			ResUpdater.Res.SMALL_APP_RES_NAME=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_WHOLE_APP_VERSION(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.WHOLE_APP_VERSION);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_WHOLE_APP_VERSION(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			ResUpdater.Res.WHOLE_APP_VERSION=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SMALL_RES_PATH_NAME(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.SMALL_RES_PATH_NAME);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_SMALL_RES_PATH_NAME(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			ResUpdater.Res.SMALL_RES_PATH_NAME=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_loadedSmallAllCount(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.loadedSmallAllCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_loadedSmallAllCount(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			ResUpdater.Res.loadedSmallAllCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_loadedSmallCount(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.loadedSmallCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_loadedSmallCount(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			ResUpdater.Res.loadedSmallCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_loadAllSize(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.loadAllSize);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_loadAllSize(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			ResUpdater.Res.loadAllSize=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_loadedSize(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.loadedSize);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_loadedSize(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			// loadedSize is declared as an Int32 here, like loadAllSize, and both are set the same
			// way from slot 2.
			ResUpdater.Res.loadedSize=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_CDN_MAIN(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.CDN_MAIN);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_CDN_MAIN(IntPtr l) {
		try {
			System.String[] v;
			// checkArray converts the table in slot 2 into a System.String[]. The assignment
			// replaces the whole CDN_MAIN array rather than editing its entries.
			checkArray(l,2,out v);
			ResUpdater.Res.CDN_MAIN=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_CDN_CONF(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.CDN_CONF);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_CDN_CONF(IntPtr l) {
		try {
			System.String[] v;
			// CDN_CONF is replaced the same way, as a whole array.
			checkArray(l,2,out v);
			ResUpdater.Res.CDN_CONF=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_useStreamVersion(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.useStreamVersion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_useStreamVersion(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			ResUpdater.Res.useStreamVersion=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_persistenceResList(IntPtr l) {
		try {
			pushValue(l,true);
			// persistenceResList has only this getter; reg passes null for its setter.
			pushValue(l,ResUpdater.Res.persistenceResList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_localNewResInfos(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.localNewResInfos);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_localNewResInfos(IntPtr l) {
		try {
			System.Collections.Generic.Dictionary<System.String,Aio.ResInfoData> v;
			// The whole Dictionary<string, Aio.ResInfoData> is replaced by the value read from
			// slot 2.
			checkType(l,2,out v);
			ResUpdater.Res.localNewResInfos=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_streamingAssetsList(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.streamingAssetsList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_streamingAssetsList(IntPtr l) {
		try {
			System.Collections.Generic.List<System.String> v;
			// The List<string> read from slot 2 replaces streamingAssetsList as a whole.
			checkType(l,2,out v);
			ResUpdater.Res.streamingAssetsList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_useAssetBundleInEditor(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ResUpdater.Res.useAssetBundleInEditor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_useAssetBundleInEditor(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			ResUpdater.Res.useAssetBundleInEditor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable opens the "ResUpdater.Res" table, and every addMember below adds to it, so
		// this call must come first.
		getTypeTable(l,"ResUpdater.Res");
		addMember(l,GetBundleVersion_s);
		addMember(l,GetResPath_s);
		addMember(l,IsSmallApp_s);
		addMember(l,GetWWWResPathInStreaming_s);
		addMember(l,GetWWWResPathInPersistent_s);
		addMember(l,BegionLoadingRes_s);
		addMember(l,StopLoadingRes_s);
		addMember(l,RestartLoadingRes_s);
		addMember(l,IsLoadingStop_s);
		addMember(l,IsInitLoadingOk_s);
		addMember(l,AddLoadingRes_s);
		addMember(l,IsInPersistent_s);
		addMember(l,IsPersistentLocal_s);
		addMember(l,IsStreamingAssetsRoot_s);
		addMember(l,AddStreamingAssets_s);
		addMember(l,IsStreamingAssets_s);
		addMember(l,CheckResIsLocal_s);
		addMember(l,LoadResListInfo_s);
		addMember(l,TakenNotesUseedResInfo_s);
		addMember(l,TasknNotesFile_s);
		addMember(l,GetTasknNotesFilePath_s);
		addMember(l,SetLevel_s);
		addMember(l,GetLocalNewResPath_s);
		addMember(l,LuaLoadingResToLocal_s);
		addMember(l,ChangeLocalNewResInfo_s);
		addMember(l,SaveLocalNewResInfo_s);
		addMember(l,LoadLocalNewResInfo_s);
		addMember(l,GetNewAssetBundleLoadResPath_s);
		addMember(l,GetAssetBundleLoadResPath_s);
		addMember(l,EditorLoadSpriteAtPath_s);
		addMember(l,EditorLoadAssetAtPath_s);
		addMember(l,EditorLoadPrefabAtPath_s);
		addMember(l,EditorLoadSceneAsync_s);
		addMember(l,LoadSceneAsync_s);
		addMember(l,LoadScene_s);
		addMember(l,SetMonoBehaviour_s);
		addMember(l,ResourcesLoadAsync_s);
		addMember(l,SetCDNPath_s);
		// Each property is registered with its Lua name, a getter and a setter. The last argument
		// is false for every property here, matching that they are static fields of Res reached
		// without an instance; the ScrollLayout bindings pass true.
		addMember(l,"IS_SUBMIT_AUDIT",get_IS_SUBMIT_AUDIT,set_IS_SUBMIT_AUDIT,false);
		addMember(l,"BUNDLE_ID",get_BUNDLE_ID,set_BUNDLE_ID,false);
		addMember(l,"RES_BUNDLE_ID",get_RES_BUNDLE_ID,set_RES_BUNDLE_ID,false);
		addMember(l,"RES_VERSION",get_RES_VERSION,set_RES_VERSION,false);
		addMember(l,"IS_MULTI_LANGUAGE",get_IS_MULTI_LANGUAGE,set_IS_MULTI_LANGUAGE,false);
		addMember(l,"MyBehaviour",get_MyBehaviour,set_MyBehaviour,false);
		addMember(l,"M_Size",get_M_Size,set_M_Size,false);
		addMember(l,"I_Change_Num",get_I_Change_Num,set_I_Change_Num,false);
		addMember(l,"LOCAL_RES_NAME",get_LOCAL_RES_NAME,set_LOCAL_RES_NAME,false);
		addMember(l,"SMALL_APP_RES_NAME",get_SMALL_APP_RES_NAME,set_SMALL_APP_RES_NAME,false);
		addMember(l,"WHOLE_APP_VERSION",get_WHOLE_APP_VERSION,set_WHOLE_APP_VERSION,false);
		addMember(l,"SMALL_RES_PATH_NAME",get_SMALL_RES_PATH_NAME,set_SMALL_RES_PATH_NAME,false);
		addMember(l,"loadedSmallAllCount",get_loadedSmallAllCount,set_loadedSmallAllCount,false);
		addMember(l,"loadedSmallCount",get_loadedSmallCount,set_loadedSmallCount,false);
		addMember(l,"loadAllSize",get_loadAllSize,set_loadAllSize,false);
		addMember(l,"loadedSize",get_loadedSize,set_loadedSize,false);
		addMember(l,"CDN_MAIN",get_CDN_MAIN,set_CDN_MAIN,false);
		addMember(l,"CDN_CONF",get_CDN_CONF,set_CDN_CONF,false);
		addMember(l,"useStreamVersion",get_useStreamVersion,set_useStreamVersion,false);
		// With a null setter, Lua can read persistenceResList but cannot assign a new value to it.
		addMember(l,"persistenceResList",get_persistenceResList,null,false);
		addMember(l,"localNewResInfos",get_localNewResInfos,set_localNewResInfos,false);
		addMember(l,"streamingAssetsList",get_streamingAssetsList,set_streamingAssetsList,false);
		addMember(l,"useAssetBundleInEditor",get_useAssetBundleInEditor,set_useAssetBundleInEditor,false);
		// createTypeMetatable runs after every member is in place. It gets null where a
		// constructor callback would go, and no parent type is named.
		createTypeMetatable(l,null, typeof(ResUpdater.Res));
	}
}
