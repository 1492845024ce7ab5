/*
 * Exposes HeightFogInfo, a MonoBehaviour, to Lua through SLua. reg builds the HeightFogInfo type
 * table, attaches three method wrappers and thirteen getter/setter pairs, then creates the
 * metatable that links the table to the MonoBehaviour binding. Each wrapper is a static callback
 * that receives the Lua state. It takes the target object from stack slot 1 with checkSelf, reads
 * any further arguments from slot 2 upward, touches the C# member, and pushes a leading true
 * before any result. Every wrapper catches exceptions and returns what error(l,e) gives back, so
 * the result count on failure comes from SLua rather than from the wrapper.
 */
using System;
using SLua;
/// <summary>
/// Preserve keeps this class from being removed by Unity's managed code stripping, since the
/// callbacks are reached through the delegates registered in reg.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_HeightFogInfo : LuaObject {
	/// <summary>
	/// Cached callback delegates, one per wrapper. reg fills each one only while it is null, so
	/// registering again reuses the same delegate. The static field also keeps the delegate
	/// reachable for as long as native Lua code may call it.
	/// </summary>
	static LuaCSFunction setfogColorFunction = null;		
	static LuaCSFunction chageFogFunction = null;		
	static LuaCSFunction backChageFogFunction = null;		
	static LuaCSFunction get_sunColorFunction = null;		
	static LuaCSFunction set_sunColorFunction = null;		
	static LuaCSFunction get_topColorFunction = null;		
	static LuaCSFunction set_topColorFunction = null;		
	static LuaCSFunction get_bottomColorFunction = null;		
	static LuaCSFunction set_bottomColorFunction = null;		
	static LuaCSFunction get_topValueFunction = null;		
	static LuaCSFunction set_topValueFunction = null;		
	static LuaCSFunction get_bottomValueFunction = null;		
	static LuaCSFunction set_bottomValueFunction = null;		
	static LuaCSFunction get_startFunction = null;		
	static LuaCSFunction set_startFunction = null;		
	static LuaCSFunction get_endFunction = null;		
	static LuaCSFunction set_endFunction = null;		
	static LuaCSFunction get_oldstartFunction = null;		
	static LuaCSFunction set_oldstartFunction = null;		
	static LuaCSFunction get_oldendFunction = null;		
	static LuaCSFunction set_oldendFunction = null;		
	static LuaCSFunction get_isChangeFunction = null;		
	static LuaCSFunction set_isChangeFunction = null;		
	static LuaCSFunction get_changeStartFunction = null;		
	static LuaCSFunction set_changeStartFunction = null;		
	static LuaCSFunction get_changeEndFunction = null;		
	static LuaCSFunction set_changeEndFunction = null;		
	static LuaCSFunction get_SunPosFunction = null;		
	static LuaCSFunction set_SunPosFunction = null;		
	
	
		
	/// <summary>
	/// Called from Lua as obj:SetfogColor(). Only slot 1 is read, so any extra Lua arguments are
	/// ignored. The pushed true is the only result returned.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetfogColor(IntPtr l) {
		try {
			// If checkSelf yields an object that is not a HeightFogInfo, the cast throws
			// InvalidCastException. The catch below turns that into a Lua error.
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			self.SetfogColor();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Forwards two floats from slots 2 and 3 in that order. For obj:ChageFog(10, 50), a1 is 10 and
	/// a2 is 50.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ChageFog(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			System.Single a1;
			// Both arguments are read before ChageFog runs. If reading either one throws, the
			// exception skips the call completely, so no call is made with only one argument.
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			self.ChageFog(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Same shape as SetfogColor: reads no argument after self and returns only the status true.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int BackChageFog(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			self.BackChageFog();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Getter pattern shared by every property in this class: push true, then the field value, and
	/// return 2 so Lua receives both. The value goes out through the pushValue overload for
	/// UnityEngine.Color.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sunColor(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sunColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Setter pattern shared by every property in this class: slot 1 is the object and slot 2 is
	/// the new value. Only the status true is returned, so an assignment from Lua yields no value.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sunColor(IntPtr l) {
		HeightFogInfo self=null;
		UnityEngine.Color v;
		try {
			self=(HeightFogInfo)checkSelf(l);
			checkType(l,2,out v);
			self.sunColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Same getter pattern as sunColor, applied to topColor.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_topColor(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.topColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Reads a UnityEngine.Color from slot 2 and assigns it to topColor.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_topColor(IntPtr l) {
		HeightFogInfo self=null;
		UnityEngine.Color v;
		try {
			self=(HeightFogInfo)checkSelf(l);
			checkType(l,2,out v);
			self.topColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Same getter pattern, for bottomColor.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_bottomColor(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.bottomColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Reads a UnityEngine.Color from slot 2 into bottomColor.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_bottomColor(IntPtr l) {
		HeightFogInfo self=null;
		UnityEngine.Color v;
		try {
			self=(HeightFogInfo)checkSelf(l);
			checkType(l,2,out v);
			self.bottomColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Pushes the float topValue after the status true.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_topValue(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.topValue);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// The target is System.Single, so a Lua number is stored at float precision. For example, 0.1
	/// becomes the nearest float, about 0.100000001.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_topValue(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.topValue=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Pushes the float bottomValue after the status true.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_bottomValue(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.bottomValue);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Stores slot 2 into bottomValue as a float, with the same narrowing as topValue.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_bottomValue(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.bottomValue=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Pushes the float start after the status true.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_start(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.start);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Stores slot 2 into start as a float.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_start(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.start=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// The Lua-side name is end, which is a reserved word in Lua. Scripts must therefore write
	/// obj["end"] rather than obj.end to reach this getter or its setter.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_end(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.end);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Stores slot 2 into end as a float. Scripts reach it through obj["end"] = value.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_end(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.end=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Pushes oldstart, a float paired with oldend below.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_oldstart(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.oldstart);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Stores slot 2 into oldstart as a float.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_oldstart(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.oldstart=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Pushes oldend after the status true.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_oldend(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.oldend);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Stores slot 2 into oldend as a float.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_oldend(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.oldend=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// isChange is a bool, so Lua receives a boolean after the status true.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isChange(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isChange);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Reads slot 2 as a System.Boolean before assigning isChange.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isChange(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isChange=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Pushes the float changeStart after the status true.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_changeStart(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.changeStart);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Stores slot 2 into changeStart as a float.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_changeStart(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.changeStart=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Pushes the float changeEnd after the status true.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_changeEnd(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.changeEnd);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Stores slot 2 into changeEnd as a float.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_changeEnd(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.changeEnd=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Pushes SunPos as a UnityEngine.Vector4.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SunPos(IntPtr l) {
		try {
			HeightFogInfo self=(HeightFogInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SunPos);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
		
	/// <summary>
	/// Reads slot 2 through the Vector4 overload of checkType and assigns it to SunPos.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_SunPos(IntPtr l) {
		HeightFogInfo self=null;
		UnityEngine.Vector4 v;
		try {
			self=(HeightFogInfo)checkSelf(l);
			checkType(l,2,out v);
			self.SunPos=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
		finally {
		}
	}
	/// <summary>
	/// The order of calls matters here. getTypeTable opens the table that every addMember call
	/// writes into. createTypeMetatable comes last, so the table it works from already holds every
	/// member.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"HeightFogInfo");
		// The method wrappers are added without a name string, unlike the properties below. The
		// name Lua sees for them therefore comes from the delegate, so renaming one of these C#
		// methods affects what scripts call.
		if(setfogColorFunction==null) setfogColorFunction=SetfogColor;
		addMember(l,setfogColorFunction);
		if(chageFogFunction==null) chageFogFunction=ChageFog;
		addMember(l,chageFogFunction);
		if(backChageFogFunction==null) backChageFogFunction=BackChageFog;
		addMember(l,backChageFogFunction);
		if(get_sunColorFunction==null) get_sunColorFunction=get_sunColor;
		if(set_sunColorFunction==null) set_sunColorFunction=set_sunColor;
		// Each property joins its getter and setter under the string that Lua scripts index. That
		// string, not the C# callback name, is what Lua code must match.
		addMember(l,"sunColor",get_sunColorFunction,set_sunColorFunction,true);
		if(get_topColorFunction==null) get_topColorFunction=get_topColor;
		if(set_topColorFunction==null) set_topColorFunction=set_topColor;
		addMember(l,"topColor",get_topColorFunction,set_topColorFunction,true);
		if(get_bottomColorFunction==null) get_bottomColorFunction=get_bottomColor;
		if(set_bottomColorFunction==null) set_bottomColorFunction=set_bottomColor;
		addMember(l,"bottomColor",get_bottomColorFunction,set_bottomColorFunction,true);
		if(get_topValueFunction==null) get_topValueFunction=get_topValue;
		if(set_topValueFunction==null) set_topValueFunction=set_topValue;
		addMember(l,"topValue",get_topValueFunction,set_topValueFunction,true);
		if(get_bottomValueFunction==null) get_bottomValueFunction=get_bottomValue;
		if(set_bottomValueFunction==null) set_bottomValueFunction=set_bottomValue;
		addMember(l,"bottomValue",get_bottomValueFunction,set_bottomValueFunction,true);
		if(get_startFunction==null) get_startFunction=get_start;
		if(set_startFunction==null) set_startFunction=set_start;
		addMember(l,"start",get_startFunction,set_startFunction,true);
		if(get_endFunction==null) get_endFunction=get_end;
		if(set_endFunction==null) set_endFunction=set_end;
		addMember(l,"end",get_endFunction,set_endFunction,true);
		if(get_oldstartFunction==null) get_oldstartFunction=get_oldstart;
		if(set_oldstartFunction==null) set_oldstartFunction=set_oldstart;
		addMember(l,"oldstart",get_oldstartFunction,set_oldstartFunction,true);
		if(get_oldendFunction==null) get_oldendFunction=get_oldend;
		if(set_oldendFunction==null) set_oldendFunction=set_oldend;
		addMember(l,"oldend",get_oldendFunction,set_oldendFunction,true);
		if(get_isChangeFunction==null) get_isChangeFunction=get_isChange;
		if(set_isChangeFunction==null) set_isChangeFunction=set_isChange;
		addMember(l,"isChange",get_isChangeFunction,set_isChangeFunction,true);
		if(get_changeStartFunction==null) get_changeStartFunction=get_changeStart;
		if(set_changeStartFunction==null) set_changeStartFunction=set_changeStart;
		addMember(l,"changeStart",get_changeStartFunction,set_changeStartFunction,true);
		if(get_changeEndFunction==null) get_changeEndFunction=get_changeEnd;
		if(set_changeEndFunction==null) set_changeEndFunction=set_changeEnd;
		addMember(l,"changeEnd",get_changeEndFunction,set_changeEndFunction,true);
		if(get_SunPosFunction==null) get_SunPosFunction=get_SunPos;
		if(set_SunPosFunction==null) set_SunPosFunction=set_SunPos;
		addMember(l,"SunPos",get_SunPosFunction,set_SunPosFunction,true);
		// Passing null as the constructor means this binding gives Lua no way to construct a
		// HeightFogInfo. Passing MonoBehaviour as the parent links this type to that binding, so
		// members of the base type are available through it.
		createTypeMetatable(l,null, typeof(HeightFogInfo),typeof(UnityEngine.MonoBehaviour));
	}
}
