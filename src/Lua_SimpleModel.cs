/*
 * Exposes SimpleModel to Lua through SLua. It offers two methods, DoRefresh and SetPartVisible,
 * and property pairs for scale, mocFile, textureFiles, motionFile and mtnFiles. Every callback
 * gets the instance from slot 1 with checkSelf and reads arguments from slot 2 on. It pushes true
 * first as a success flag, so getters return 2 and setters and methods return 1. Exceptions go
 * back to Lua through error. reg builds the "SimpleModel" type table with MonoBehaviour as parent
 * and no constructor.
 */
using SLua;
using System;
using UnityEngine;
using UnityEngine.Scripting;

[Preserve]
public class Lua_SimpleModel : LuaObject {
	/// <summary>
	/// Lazily created delegate cache that reg reuses on later runs.
	/// </summary>
	static LuaCSFunction doRefreshFunction;
	static LuaCSFunction setPartVisibleFunction;
	static LuaCSFunction getScaleFunction;
	static LuaCSFunction setScaleFunction;
	static LuaCSFunction getMocFileFunction;
	static LuaCSFunction setMocFileFunction;
	static LuaCSFunction getTextureFilesFunction;
	static LuaCSFunction setTextureFilesFunction;
	static LuaCSFunction getMotionFileFunction;
	static LuaCSFunction setMotionFileFunction;
	static LuaCSFunction getMtnFilesFunction;
	static LuaCSFunction setMtnFilesFunction;
	public Lua_SimpleModel() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int DoRefresh(IntPtr l) {
		try {
			var self=(SimpleModel)checkSelf(l);
			System.Int32 a1;
			// DoRefresh reads an Int32 from slot 2 and a Boolean from slot 3, in that order. For
			// example, model:DoRefresh(3, true) puts model in slot 1, 3 in slot 2 and true in slot
			// 3.
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			self.DoRefresh(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int SetPartVisible(IntPtr l) {
		try {
			var self=(SimpleModel)checkSelf(l);
			// No arguments are read, so any extra values Lua passes are ignored.
			self.SetPartVisible();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_scale(IntPtr l) {
		try {
			var self=(SimpleModel)checkSelf(l);
			pushValue(l,true);
			// The getter returns the flag plus the value.
			pushValue(l,self.scale);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_scale(IntPtr l) {
		try {
			var self=(SimpleModel)checkSelf(l);
			System.Single v;
			// The value is read as Single, so a Lua number is narrowed to float precision; 0.1,
			// for instance, is stored as the nearest float.
			checkType(l,2,out v);
			self.scale=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_mocFile(IntPtr l) {
		try {
			var self=(SimpleModel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mocFile);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_mocFile(IntPtr l) {
		try {
			var self=(SimpleModel)checkSelf(l);
			UnityEngine.TextAsset v;
			checkType(l,2,out v);
			// Assignment swaps the TextAsset reference. Any work that depends on the new file is
			// left to SimpleModel itself.
			self.mocFile=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_textureFiles(IntPtr l) {
		try {
			var self=(SimpleModel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.textureFiles);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_textureFiles(IntPtr l) {
		try {
			var self=(SimpleModel)checkSelf(l);
			UnityEngine.Texture2D[] v;
			// checkArray builds a Texture2D[] from slot 2. The assignment then replaces the whole
			// array reference instead of changing elements in place.
			checkArray(l,2,out v);
			self.textureFiles=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_motionFile(IntPtr l) {
		try {
			var self=(SimpleModel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.motionFile);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_motionFile(IntPtr l) {
		try {
			var self=(SimpleModel)checkSelf(l);
			UnityEngine.TextAsset v;
			checkType(l,2,out v);
			// Same reference-replacing assignment as mocFile, for the motionFile TextAsset.
			self.motionFile=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_mtnFiles(IntPtr l) {
		try {
			var self=(SimpleModel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mtnFiles);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_mtnFiles(IntPtr l) {
		try {
			var self=(SimpleModel)checkSelf(l);
			UnityEngine.TextAsset[] v;
			// Arrays go through checkArray, not checkType. This is the same pattern as
			// textureFiles, here with TextAsset elements.
			checkArray(l,2,out v);
			self.mtnFiles=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"SimpleModel");
		addMember(l,doRefreshFunction==null ? doRefreshFunction=new LuaCSFunction(DoRefresh) : doRefreshFunction);
		addMember(l,setPartVisibleFunction==null ? setPartVisibleFunction=new LuaCSFunction(SetPartVisible) : setPartVisibleFunction);
		// Each property is registered with a name, a getter, a setter and true, so Lua can read
		// and write it on an instance.
		addMember(l,"scale",getScaleFunction==null ? getScaleFunction=new LuaCSFunction(get_scale) : getScaleFunction,setScaleFunction==null ? setScaleFunction=new LuaCSFunction(set_scale) : setScaleFunction,true);
		addMember(l,"mocFile",getMocFileFunction==null ? getMocFileFunction=new LuaCSFunction(get_mocFile) : getMocFileFunction,setMocFileFunction==null ? setMocFileFunction=new LuaCSFunction(set_mocFile) : setMocFileFunction,true);
		addMember(l,"textureFiles",getTextureFilesFunction==null ? getTextureFilesFunction=new LuaCSFunction(get_textureFiles) : getTextureFilesFunction,setTextureFilesFunction==null ? setTextureFilesFunction=new LuaCSFunction(set_textureFiles) : setTextureFilesFunction,true);
		addMember(l,"motionFile",getMotionFileFunction==null ? getMotionFileFunction=new LuaCSFunction(get_motionFile) : getMotionFileFunction,setMotionFileFunction==null ? setMotionFileFunction=new LuaCSFunction(set_motionFile) : setMotionFileFunction,true);
		addMember(l,"mtnFiles",getMtnFilesFunction==null ? getMtnFilesFunction=new LuaCSFunction(get_mtnFiles) : getMtnFilesFunction,setMtnFilesFunction==null ? setMtnFilesFunction=new LuaCSFunction(set_mtnFiles) : setMtnFilesFunction,true);
		// The null constructor keeps Lua from creating SimpleModel directly.
		createTypeMetatable(l,null,typeof(SimpleModel),typeof(UnityEngine.MonoBehaviour));
	}
}
