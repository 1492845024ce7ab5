/*
 * Binds SkeletonBoneInfo for Lua, registering Awake as an instance method and BoneName2Bones as a
 * read-write property holding a string-to-Transform dictionary. Its wrappers use the same
 * success-flag-plus-results pattern, with exceptions passed to error.
 */
using System;
using System.Collections.Generic;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_SkeletonBoneInfo : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Awake(IntPtr l) {
		try {
			SkeletonBoneInfo self=(SkeletonBoneInfo)checkSelf(l);
			self.Awake();
			// Awake returns nothing, so only the success flag is pushed.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_BoneName2Bones(IntPtr l) {
		try {
			SkeletonBoneInfo self=(SkeletonBoneInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.BoneName2Bones);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_BoneName2Bones(IntPtr l) {
		try {
			SkeletonBoneInfo self=(SkeletonBoneInfo)checkSelf(l);
			Dictionary<System.String,UnityEngine.Transform> v;
			// Converts the Lua value into a dictionary that replaces the whole map, rather than
			// merging into it.
			checkType(l,2,out v);
			self.BoneName2Bones=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"SkeletonBoneInfo");
		addMember(l,Awake);
		addMember(l,"BoneName2Bones",get_BoneName2Bones,set_BoneName2Bones,true);
		createTypeMetatable(l,null, typeof(SkeletonBoneInfo),typeof(UnityEngine.MonoBehaviour));
	}
}
