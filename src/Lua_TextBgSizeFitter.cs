/*
 * Binds TextBgSizeFitter to Lua via SLua. It exposes two parameterless methods, SizeFitter and
 * ContainerSizeFitter. It also exposes read/write properties for widths, paddings, heights,
 * spacing and MAX_HEIGT, and for the Transform, Text and RectTransform list references the
 * component holds. Every wrapper resolves the instance with checkSelf inside a try block whose
 * catch hands the exception to error. Getters return two values, a true flag and the field value,
 * while setters and method wrappers return only the flag. reg attaches everything to the
 * TextBgSizeFitter type table and gives it MonoBehaviour as its base metatable.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_TextBgSizeFitter : LuaObject {
    /// <summary>
    /// Calls SizeFitter on the instance and pushes only true, so Lua gets a single success value
    /// and no result. An exception thrown inside SizeFitter is caught here and reported through
    /// error instead of unwinding across the native callback boundary.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SizeFitter(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            self.SizeFitter();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Same wrapper shape as SizeFitter but calls ContainerSizeFitter. Lua must call it with the
    /// instance as receiver, as in fitter:ContainerSizeFitter(), so the instance is the first
    /// argument checkSelf reads.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int ContainerSizeFitter(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            self.ContainerSizeFitter();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Pushes true followed by DefaultWidth as a float. The leading true marks the read as
    /// successful, matching every other getter in this binding.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_DefaultWidth(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.DefaultWidth);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Converts Lua argument 2 to a Single and writes it to DefaultWidth. With fitter.DefaultWidth
    /// = 300, the field becomes 300f. No range check happens here, so zero or negative widths are
    /// stored as given.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_DefaultWidth(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
			self.DefaultWidth=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_PaddingLeftAndRight(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.PaddingLeftAndRight);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_PaddingLeftAndRight(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
			self.PaddingLeftAndRight=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_PaddingTopAndBottom(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.PaddingTopAndBottom);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_PaddingTopAndBottom(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
			self.PaddingTopAndBottom=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_TextBg(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.TextBg);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// checkType reads slot 2 as a UnityEngine.Transform, and the resulting reference is stored in
    /// TextBg.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_TextBg(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            UnityEngine.Transform v;
            checkType(l,2,out v);
			self.TextBg=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_TargetText(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.TargetText);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Same as set_TextBg, except the value is read as a UnityEngine.UI.Text before it replaces
    /// TargetText.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_TargetText(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            UnityEngine.UI.Text v;
            checkType(l,2,out v);
			self.TargetText=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_DefaultHeightForContainer(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.DefaultHeightForContainer);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_DefaultHeightForContainer(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
			self.DefaultHeightForContainer=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_Container(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.Container);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Reads a Transform from slot 2 into Container, using the same conversion as set_TextBg.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_Container(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            UnityEngine.Transform v;
            checkType(l,2,out v);
			self.Container=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_ContainerHeight(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.ContainerHeight);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Like the other float setters, this stores the value from slot 2 in ContainerHeight and
    /// returns only true, so Lua gets no echo of the stored value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_ContainerHeight(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
			self.ContainerHeight=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Pushes the List&lt;RectTransform&gt; held in RectsInContainer. How that list appears on the
    /// Lua side is decided by pushValue's handling of generic lists.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_RectsInContainer(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.RectsInContainer);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Converts slot 2 to List&lt;RectTransform&gt; with checkType and assigns the result to
    /// RectsInContainer. This replaces the field's list instead of appending to it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_RectsInContainer(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            System.Collections.Generic.List<UnityEngine.RectTransform> v;
            checkType(l,2,out v);
			self.RectsInContainer=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_Space(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.Space);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_Space(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
			self.Space=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// The Lua property name keeps the MAX_HEIGT spelling, so scripts must use exactly that key to
    /// reach this field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_MAX_HEIGT(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.MAX_HEIGT);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Writes the float from slot 2 to MAX_HEIGT like the other float setters. For example,
    /// fitter.MAX_HEIGT = 800 stores 800f.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_MAX_HEIGT(IntPtr l) {
        try {
            TextBgSizeFitter self=(TextBgSizeFitter)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
			self.MAX_HEIGT=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	/// <summary>
	/// Registers the two method wrappers first with addMember(l, fn), which takes no name string.
	/// It then registers the eleven properties as getter/setter pairs keyed by their Lua names.
	/// Every addMember must run after getTypeTable and before createTypeMetatable, which links the
	/// MonoBehaviour base once all members exist.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"TextBgSizeFitter");
		addMember(l,SizeFitter);
		addMember(l,ContainerSizeFitter);
		addMember(l,"DefaultWidth",get_DefaultWidth,set_DefaultWidth,true);
		addMember(l,"PaddingLeftAndRight",get_PaddingLeftAndRight,set_PaddingLeftAndRight,true);
		addMember(l,"PaddingTopAndBottom",get_PaddingTopAndBottom,set_PaddingTopAndBottom,true);
		addMember(l,"TextBg",get_TextBg,set_TextBg,true);
		addMember(l,"TargetText",get_TargetText,set_TargetText,true);
		addMember(l,"DefaultHeightForContainer",get_DefaultHeightForContainer,set_DefaultHeightForContainer,true);
		addMember(l,"Container",get_Container,set_Container,true);
		addMember(l,"ContainerHeight",get_ContainerHeight,set_ContainerHeight,true);
		addMember(l,"RectsInContainer",get_RectsInContainer,set_RectsInContainer,true);
		addMember(l,"Space",get_Space,set_Space,true);
		addMember(l,"MAX_HEIGT",get_MAX_HEIGT,set_MAX_HEIGT,true);
		createTypeMetatable(l,null, typeof(TextBgSizeFitter),typeof(UnityEngine.MonoBehaviour));
	}
}
