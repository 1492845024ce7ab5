using System;
using SLua;
#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_Benchmark : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Benchmark");
		addMember(l,DoRefresh);
		addMember(l,"NUM_MODELS",get_NUM_MODELS,set_NUM_MODELS,true);
		addMember(l,"scale",get_scale,set_scale,true);
		addMember(l,"mocFile",get_mocFile,set_mocFile,true);
		addMember(l,"texture",get_texture,set_texture,true);
		addMember(l,"mtnFile",get_mtnFile,set_mtnFile,true);
		addMember(l,"mtnFiles",get_mtnFiles,set_mtnFiles,true);
		createTypeMetatable(l, null, typeof(Benchmark),typeof(UnityEngine.MonoBehaviour));
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DoRefresh(IntPtr l) {
		try {
			Benchmark self=(Benchmark)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.DoRefresh(a1);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e){	
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_NUM_MODELS(IntPtr l) {
		try {
			Benchmark self=(Benchmark)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.NUM_MODELS);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_NUM_MODELS(IntPtr l) {
		try {
			Benchmark self=(Benchmark)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.NUM_MODELS=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_scale(IntPtr l) {
		try {
			Benchmark self=(Benchmark)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scale);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_scale(IntPtr l) {
		try {
			Benchmark self=(Benchmark)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.scale=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_mocFile(IntPtr l) {
		try {
			Benchmark self=(Benchmark)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mocFile);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_mocFile(IntPtr l) {
		try {
			Benchmark self=(Benchmark)checkSelf(l);
			UnityEngine.TextAsset v;
			checkType(l,2,out v);
			self.mocFile=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_texture(IntPtr l) {
		try {
			Benchmark self=(Benchmark)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.texture);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_texture(IntPtr l) {
		try {
			Benchmark self=(Benchmark)checkSelf(l);
			UnityEngine.Texture2D[] v;
			checkArray(l,2,out v);
			self.texture=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_mtnFile(IntPtr l) {
		try {
			Benchmark self=(Benchmark)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mtnFile);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_mtnFile(IntPtr l) {
		try {
			Benchmark self=(Benchmark)checkSelf(l);
			UnityEngine.TextAsset v;
			checkType(l,2,out v);
			self.mtnFile=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_mtnFiles(IntPtr l) {
		try {
			Benchmark self=(Benchmark)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mtnFiles);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_mtnFiles(IntPtr l) {
		try {

			Benchmark self=(Benchmark)checkSelf(l);
			UnityEngine.TextAsset[] v;
			checkArray(l,2,out v);
			self.mtnFiles=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
