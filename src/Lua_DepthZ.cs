/*
 * Binds the DepthZ component's fields for Lua: the Hero transform, the JianZhu material array, two
 * noise textures, the ZSwitch float and the _GetTransform delegate. Each wrapper fetches the
 * instance from stack slot 1, converts slot 2 when it is a setter, reads or writes the field, and
 * pushes true ahead of any value, routing exceptions to error(l,e). _GetTransform has only a
 * setter, which replaces, adds to or removes from the delegate according to the op that
 * checkDelegate reports. reg registers the six members under "DepthZ" and parents the metatable to
 * MonoBehaviour.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.Scripting;
[Preserve]
public class Lua_DepthZ : LuaObject {
	/// <summary>
	/// Static storage keeps every wrapper delegate reachable after reg hands it to Lua.
	/// </summary>
	static LuaCSFunction s_get_Hero = new LuaCSFunction(get_Hero);
	static LuaCSFunction s_set_Hero = new LuaCSFunction(set_Hero);
	static LuaCSFunction s_get_JianZhu = new LuaCSFunction(get_JianZhu);
	static LuaCSFunction s_set_JianZhu = new LuaCSFunction(set_JianZhu);
	static LuaCSFunction s_get__NoiseTex = new LuaCSFunction(get__NoiseTex);
	static LuaCSFunction s_set__NoiseTex = new LuaCSFunction(set__NoiseTex);
	static LuaCSFunction s_get__NoiseTexScreen = new LuaCSFunction(get__NoiseTexScreen);
	static LuaCSFunction s_set__NoiseTexScreen = new LuaCSFunction(set__NoiseTexScreen);
	static LuaCSFunction s_set__GetTransform = new LuaCSFunction(set__GetTransform);
	static LuaCSFunction s_get_ZSwitch = new LuaCSFunction(get_ZSwitch);
	static LuaCSFunction s_set_ZSwitch = new LuaCSFunction(set_ZSwitch);
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_Hero(IntPtr l) {
		try {
			DepthZ self=(DepthZ)checkSelf(l);
			pushValue(l,true);
			// Lua receives two results: the success flag, then the Transform.
			pushValue(l,self.Hero);
			return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_Hero(IntPtr l) {
		try {
			DepthZ self=(DepthZ)checkSelf(l);
			Transform v;
			checkType(l,2,out v);
			self.Hero=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_JianZhu(IntPtr l) {
		try {
			DepthZ self=(DepthZ)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.JianZhu);
			return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_JianZhu(IntPtr l) {
		try {
			DepthZ self=(DepthZ)checkSelf(l);
			Material[] v;
			// checkArray builds a Material[] from slot 2, and the field takes that array in place
			// of the old one rather than merging.
			checkArray(l,2,out v);
			self.JianZhu=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get__NoiseTex(IntPtr l) {
		try {
			DepthZ self=(DepthZ)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._NoiseTex);
			return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set__NoiseTex(IntPtr l) {
		try {
			DepthZ self=(DepthZ)checkSelf(l);
			Texture v;
			// Slot 2 must convert to a Texture, or checkType throws and the field keeps its old
			// value.
			checkType(l,2,out v);
			self._NoiseTex=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get__NoiseTexScreen(IntPtr l) {
		try {
			DepthZ self=(DepthZ)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._NoiseTexScreen);
			return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set__NoiseTexScreen(IntPtr l) {
		try {
			DepthZ self=(DepthZ)checkSelf(l);
			Texture v;
			checkType(l,2,out v);
			self._NoiseTexScreen=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set__GetTransform(IntPtr l) {
		try {
			DepthZ self=(DepthZ)checkSelf(l);
			DepthZ.GetTransform v;
			// op 0 replaces the delegate, 1 appends to it, 2 removes from it; any other op leaves
			// the field unchanged while true is still pushed.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0)	self._GetTransform=v;
			else if(op==1) self._GetTransform+=v;
			else if(op==2) self._GetTransform-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_ZSwitch(IntPtr l) {
		try {
			DepthZ self=(DepthZ)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ZSwitch);
			return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_ZSwitch(IntPtr l) {
		try {
			DepthZ self=(DepthZ)checkSelf(l);
			float v;
			// ZSwitch is read as a float from slot 2 and stored without clamping here.
			checkType(l,2,out v);
			self.ZSwitch=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DepthZ");
		addMember(l,"Hero",s_get_Hero,s_set_Hero,true);
		addMember(l,"JianZhu",s_get_JianZhu,s_set_JianZhu,true);
		addMember(l,"_NoiseTex",s_get__NoiseTex,s_set__NoiseTex,true);
		addMember(l,"_NoiseTexScreen",s_get__NoiseTexScreen,s_set__NoiseTexScreen,true);
		// With a null getter, _GetTransform can only be assigned from Lua, never read.
		addMember(l,"_GetTransform",null,s_set__GetTransform,true);
		addMember(l,"ZSwitch",s_get_ZSwitch,s_set_ZSwitch,true);
		// Naming MonoBehaviour as the parent type lets lookups that miss this table fall through
		// to the inherited members.
		createTypeMetatable(l,null, typeof(DepthZ),typeof(UnityEngine.MonoBehaviour));
	}
}
