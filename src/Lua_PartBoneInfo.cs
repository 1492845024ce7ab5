/*
 * Exposes PartBoneInfo to Lua through SLua. reg builds the PartBoneInfo type table, adds three
 * methods and three get/set properties, then creates its metatable with MonoBehaviour as the
 * parent type. Each wrapper reads the instance with checkSelf and any argument from stack slot 2,
 * calls the member, pushes true and then any result, and returns how many values it pushed.
 */
using System;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_PartBoneInfo : SLua.LuaObject {
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RetargetBone(IntPtr l) {
		try {
			PartBoneInfo self=(PartBoneInfo)checkSelf(l);
			SkeletonBoneInfo a1;
			// Slot 1 holds the instance read by checkSelf, so the first call argument sits at slot
			// 2.
			checkType(l,2,out a1);
			self.RetargetBone(a1);
			// RetargetBone gives back nothing, so only the success flag is pushed and the count is
			// 1.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// Any exception from reading arguments or from the call is passed to error, and its
			// return value becomes this function's result.
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Fix(IntPtr l) {
		try {
			PartBoneInfo self=(PartBoneInfo)checkSelf(l);
			var ret=self.Fix();
			pushValue(l,true);
			pushValue(l,ret);
			// Two values are pushed: the success flag, then Fix's result.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSkeletonGo(IntPtr l) {
		try {
			PartBoneInfo self=(PartBoneInfo)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetSkeletonGo(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_RootBoneName(IntPtr l) {
		try {
			PartBoneInfo self=(PartBoneInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.RootBoneName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_RootBoneName(IntPtr l) {
		try {
			PartBoneInfo self=(PartBoneInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.RootBoneName=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_BoneNames(IntPtr l) {
		try {
			PartBoneInfo self=(PartBoneInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.BoneNames);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_BoneNames(IntPtr l) {
		try {
			PartBoneInfo self=(PartBoneInfo)checkSelf(l);
			System.String[] v;
			// checkArray is used instead of checkType because the property takes a string array
			// built from the Lua value at slot 2.
			checkArray(l,2,out v);
			self.BoneNames=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Skin(IntPtr l) {
		try {
			PartBoneInfo self=(PartBoneInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Skin);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Skin(IntPtr l) {
		try {
			PartBoneInfo self=(PartBoneInfo)checkSelf(l);
			UnityEngine.SkinnedMeshRenderer v;
			checkType(l,2,out v);
			self.Skin=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"PartBoneInfo");
		addMember(l,RetargetBone);
		addMember(l,Fix);
		addMember(l,GetSkeletonGo);
		// Each property registers its getter and setter together under its Lua-visible name,
		// whereas the methods above are added by delegate alone.
		addMember(l,"RootBoneName",get_RootBoneName,set_RootBoneName,true);
		addMember(l,"BoneNames",get_BoneNames,set_BoneNames,true);
		addMember(l,"Skin",get_Skin,set_Skin,true);
		// Runs after all members are added to the table, and names MonoBehaviour as the parent
		// type.
		createTypeMetatable(l,null, typeof(PartBoneInfo),typeof(UnityEngine.MonoBehaviour));
	}
}
