/*
 * Exposes the TextEventTrigger component to Lua through SLua. reg fills the "TextEventTrigger"
 * type table with two methods and two setter-only delegate properties, then chains its metatable
 * to UnityEngine.UI.Text. Each wrapper reads the component from stack slot 1 and its arguments
 * from later slots, then calls the component. It pushes true as a success flag ahead of any
 * results and returns the count pushed; an exception goes to error instead.
 */
using System;
using SLua;
using UnityEngine.UI;
using UnityEngine;
using Object=UnityEngine.Object;
using UnityEngine.Scripting;
[Preserve]
public class Lua_TextEventTrigger : LuaObject {
	/// <summary>
	/// Built once on the first reg call and reused on later calls, so each registration passes the
	/// same delegate instance.
	/// </summary>
	static LuaCSFunction ctl;
	static LuaCSFunction ctm;
	static LuaCSFunction ctn;
	static LuaCSFunction cto;
	public Lua_TextEventTrigger () {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetVerticesDirty(IntPtr l) {
		try {
			TextEventTrigger self=(TextEventTrigger)checkSelf(l);
			self.SetVerticesDirty();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int PopulateUIVertex(IntPtr l) {
		try {
			TextEventTrigger self=(TextEventTrigger)checkSelf(l);
			UnityEngine.UI.VertexHelper a1;
			checkType<UnityEngine.UI.VertexHelper>(l,2,out a1);
			UnityEngine.UIVertex a2;
			checkValueType<UnityEngine.UIVertex>(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			// a2 is passed by ref, so the vertex the component fills in replaces the value read
			// from slot 3.
			var ret=self.PopulateUIVertex(a1,ref a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			// Boxed so the updated vertex goes back as a third result after the flag and the
			// return value.
			pushValue(l,(object)a2);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_onSetVerticesDirty(IntPtr l) {
		try {
			TextEventTrigger self=(TextEventTrigger)checkSelf(l);
			System.Action v;
			// op 0 replaces the event, 1 adds v and 2 removes it; any other value leaves the event
			// untouched but still reports success.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.onSetVerticesDirty=v;
			else if(op==1) self.onSetVerticesDirty+=v;
			else if(op==2) self.onSetVerticesDirty-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_onPopulateMesh(IntPtr l) {
		try {
			TextEventTrigger self=(TextEventTrigger)checkSelf(l);
			System.Action<UnityEngine.UI.VertexHelper> v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.onPopulateMesh=v;
			else if(op==1) self.onPopulateMesh+=v;
			else if(op==2) self.onPopulateMesh-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TextEventTrigger");
		if(ctl==null) ctl=new LuaCSFunction(SetVerticesDirty);
		addMember(l,ctl);
		if(ctm==null) ctm=new LuaCSFunction(PopulateUIVertex);
		addMember(l,ctm);
		if(ctn==null) ctn=new LuaCSFunction(set_onSetVerticesDirty);
		// The getter is null, so Lua can assign this property but not read it.
		addMember(l,"onSetVerticesDirty",null,ctn,true);
		if(cto==null) cto=new LuaCSFunction(set_onPopulateMesh);
		addMember(l,"onPopulateMesh",null,cto,true);
		// Text is the base, so members not added here are looked up on Text.
		createTypeMetatable(l,null, typeof(TextEventTrigger),typeof(UnityEngine.UI.Text));
	}
}
