/*
 * Exposes SequenceWrapper to Lua through SLua: a constructor plus three static functions that
 * create a DOTween Sequence and add tweens to it. Static callbacks have no self, so their
 * arguments start at stack slot 1. Each pushes true as a success flag and sends exceptions through
 * error. reg registers the functions under "SequenceWrapper" and gives createTypeMetatable the
 * constructor, so Lua can create instances.
 */
using SLua;
using System;
using DG.Tweening;
using DG.Tweening.Plugins;
using UnityEngine;
using UnityEngine.Scripting;

[Preserve]
public class Lua_SequenceWrapper : LuaObject {
	static LuaCSFunction sequenceFunction;
	static LuaCSFunction appendFunction;
	static LuaCSFunction insertFunction;
	static LuaCSFunction constructorFunction;
	public Lua_SequenceWrapper() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int constructor(IntPtr l) {
		try {
			var o=new SequenceWrapper();
			pushValue(l,true);
			// The flag comes first and the new object second, hence 2.
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int Sequence_s(IntPtr l) {
		try {
			var ret=SequenceWrapper.Sequence();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int Append_s(IntPtr l) {
		try {
			DG.Tweening.Sequence a1;
			// The explicit type argument reads slot 1 as a Sequence, and slot 2 is read as a
			// Tween.
			checkType<DG.Tweening.Sequence>(l,1,out a1);
			DG.Tweening.Tween a2;
			checkType<DG.Tweening.Tween>(l,2,out a2);
			SequenceWrapper.Append(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int Insert_s(IntPtr l) {
		try {
			DG.Tweening.Sequence a1;
			checkType<DG.Tweening.Sequence>(l,1,out a1);
			System.Single a2;
			// Insert takes its arguments in a fixed order: sequence in 1, Single in 2, tween in 3.
			// A call such as Insert(seq, 0.5, t) passes 0.5 straight on to SequenceWrapper.Insert.
			checkType(l,2,out a2);
			DG.Tweening.Tween a3;
			checkType<DG.Tweening.Tween>(l,3,out a3);
			SequenceWrapper.Insert(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"SequenceWrapper");
		addMember(l,sequenceFunction==null ? sequenceFunction=new LuaCSFunction(Sequence_s) : sequenceFunction);
		addMember(l,appendFunction==null ? appendFunction=new LuaCSFunction(Append_s) : appendFunction);
		addMember(l,insertFunction==null ? insertFunction=new LuaCSFunction(Insert_s) : insertFunction);
		// Here a constructor is supplied and no parent type is given.
		createTypeMetatable(l,constructorFunction==null ? constructorFunction=new LuaCSFunction(constructor) : constructorFunction,typeof(SequenceWrapper));
	}
}
