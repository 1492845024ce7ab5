// Stand-in for SLua's LuaObject: the check/push/register helpers the generated binders call, over
// KeraLua (Lua 5.4). Each binder function pushes true before its results, or false and a message
// through error(); the Lua side (LuaState's prelude) unwraps that flag and raises the Lua error.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using KLua = KeraLua.Lua;
using KeraLua;

namespace SLua
{
    public class LuaObject
    {
        // ---- C functions: one native entry point, the managed function chosen by an upvalue ----
        static readonly KeraLua.LuaFunction dispatcher = dispatch;
        static readonly List<LuaCSFunction> funcs = new List<LuaCSFunction>();
        static readonly Dictionary<LuaCSFunction, int> funcIds = new Dictionary<LuaCSFunction, int>();

        static int dispatch(IntPtr l)
        {
            try
            {
                int id = (int)KLua.FromIntPtr(l).ToInteger(KLua.UpValueIndex(1));
                return funcs[id](l);
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }

        internal static void pushRawFunction(KLua L, LuaCSFunction f)
        {
            int id;
            lock (funcs)
            {
                if (!funcIds.TryGetValue(f, out id))
                {
                    id = funcs.Count;
                    funcs.Add(f);
                    funcIds[f] = id;
                }
            }
            L.PushInteger(id);
            L.PushCClosure(dispatcher, 1);
        }

        /// <summary>Pushes f wrapped by a Lua function that unwraps the success flag.</summary>
        internal static void pushFunction(KLua L, LuaCSFunction f)
        {
            if (f == null) { L.PushNil(); return; }
            pushR(L, "wrap");
            pushRawFunction(L, f);
            L.Call(1, 1);
        }

        // ---- the runtime table in the registry ----
        internal static void pushR(KLua L, string field)
        {
            L.GetField(LuaRegistry.Index, "SLua");
            if (field != null)
            {
                L.GetField(-1, field);
                L.Remove(-2);
            }
        }

        internal static void pcall(KLua L, int nargs, int nresults)
        {
            if (L.PCall(nargs, nresults, 0) != LuaStatus.OK)
            {
                string msg = luaString(L, -1);
                L.Pop(1);
                throw new LuaException(msg);
            }
        }

        // ---- object cache: a full userdata holds an int index into it ----
        static readonly List<object> objects = new List<object>();
        static readonly List<int> refs = new List<int>();
        static readonly Stack<int> freeIds = new Stack<int>();
        static readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);

        static int cacheAdd(object o, out bool existing)
        {
            lock (objects)
            {
                int id;
                existing = !o.GetType().IsValueType && ids.TryGetValue(o, out id);
                if (existing) return ids[o];
                if (freeIds.Count > 0) { id = freeIds.Pop(); objects[id] = o; refs[id] = 0; }
                else { id = objects.Count; objects.Add(o); refs.Add(0); }
                if (!o.GetType().IsValueType) ids[o] = id;
                return id;
            }
        }

        internal static int gc(IntPtr l)
        {
            KLua L = KLua.FromIntPtr(l);
            IntPtr p = L.ToUserData(1);
            if (p == IntPtr.Zero) return 0;
            int id = Marshal.ReadInt32(p);
            lock (objects)
            {
                if (--refs[id] > 0) return 0;
                object o = objects[id];
                if (o != null && !o.GetType().IsValueType) ids.Remove(o);
                objects[id] = null;
                freeIds.Push(id);
            }
            return 0;
        }

        internal static int eq(IntPtr l)
        {
            KLua L = KLua.FromIntPtr(l);
            L.PushBoolean(Equals(toObject(L, 1), toObject(L, 2)));
            return 1;
        }

        internal static int tostring(IntPtr l)
        {
            KLua L = KLua.FromIntPtr(l);
            pushValue(l, Convert.ToString(toObject(L, 1)));
            return 1;
        }

        static bool isUserObject(KLua L, int p)
        {
            if (L.Type(p) != LuaType.UserData || !L.GetMetaTable(p)) return false;
            bool ours = L.GetField(-1, "__slua") == LuaType.Boolean;
            L.Pop(2);
            return ours;
        }

        static object toObject(KLua L, int p)
        {
            if (!isUserObject(L, p)) return null;
            int id = Marshal.ReadInt32(L.ToUserData(p));
            lock (objects) return objects[id];
        }

        static void pushObject(KLua L, object o)
        {
            bool existing;
            int id = cacheAdd(o, out existing);
            if (existing)
            {
                pushR(L, "cache");
                if (L.RawGetInteger(-1, id) == LuaType.UserData) { L.Remove(-2); return; }
                L.Pop(2);
            }
            Marshal.WriteInt32(L.NewUserData(sizeof(int)), id);
            lock (objects) refs[id]++;
            pushR(L, "classes");
            bool found = false;
            for (Type t = o.GetType(); t != null && !found; t = t.BaseType)
            {
                L.PushString(typeKey(t));
                if (L.RawGet(-2) == LuaType.Table) found = true;
                else L.Pop(1);
            }
            if (!found) pushR(L, "base");
            L.SetMetaTable(-3);
            L.Pop(1);
            pushR(L, "cache");
            L.PushCopy(-2);
            L.RawSetInteger(-2, id);
            L.Pop(1);
        }

        internal static string typeKey(Type t)
        {
            return t.FullName ?? t.Name;
        }

        // ---- push ----
        public static void pushValue(IntPtr l, bool b) { KLua.FromIntPtr(l).PushBoolean(b); }
        // An engine object converts to bool (alive or not): without this overload it would reach Lua as a boolean.
        public static void pushValue(IntPtr l, UnityEngine.Object o) { pushValue(l, (object)o); }
        public static void pushValue(IntPtr l, int i) { KLua.FromIntPtr(l).PushInteger(i); }
        public static void pushValue(IntPtr l, long i) { KLua.FromIntPtr(l).PushInteger(i); }
        public static void pushValue(IntPtr l, ulong i) { KLua.FromIntPtr(l).PushInteger((long)i); }
        public static void pushValue(IntPtr l, float f) { KLua.FromIntPtr(l).PushNumber(f); }
        public static void pushValue(IntPtr l, double d) { KLua.FromIntPtr(l).PushNumber(d); }

        public static void pushValue(IntPtr l, string s)
        {
            KLua L = KLua.FromIntPtr(l);
            if (s == null) L.PushNil();
            else L.PushBuffer(Encoding.UTF8.GetBytes(s));
        }

        public static void pushValue(IntPtr l, object o)
        {
            KLua L = KLua.FromIntPtr(l);
            switch (o)
            {
                case null: L.PushNil(); return;
                case bool b: L.PushBoolean(b); return;
                case string s: pushValue(l, s); return;
                case float f: L.PushNumber(f); return;
                case double d: L.PushNumber(d); return;
                case decimal m: L.PushNumber((double)m); return;
                case ulong u: L.PushInteger((long)u); return;
                case Enum e: L.PushInteger(Convert.ToInt64(e)); return;
                case IConvertible c when o.GetType().IsPrimitive: L.PushInteger(c.ToInt64(null)); return;
                case LuaVar v: v.push(l); return;
                case byte[] bytes: L.PushBuffer(bytes); return;
                case Array a:
                    L.CreateTable(a.Length, 0);
                    for (int i = 0; i < a.Length; i++)
                    {
                        pushValue(l, a.GetValue(i));
                        L.RawSetInteger(-2, i + 1);
                    }
                    return;
            }
            pushObject(L, o);
        }

        public static void pushEnum(IntPtr l, int e) { KLua.FromIntPtr(l).PushInteger(e); }

        public static int error(IntPtr l, Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            KLua.FromIntPtr(l).PushBoolean(false);
            pushValue(l, e.Message);
            return 2;
        }

        public static int error(IntPtr l, string msg)
        {
            KLua.FromIntPtr(l).PushBoolean(false);
            pushValue(l, msg);
            return 2;
        }

        // ---- check ----
        public static object checkSelf(IntPtr l)
        {
            object o = toObject(KLua.FromIntPtr(l), 1);
            if (o == null) throw new Exception("arg 1 expect self, got " + KLua.FromIntPtr(l).TypeName(1));
            return o;
        }

        public static bool checkType<T>(IntPtr l, int p, out T v)
        {
            v = (T)toType(KLua.FromIntPtr(l), p, typeof(T));
            return true;
        }

        public static bool checkValueType<T>(IntPtr l, int p, out T v)
        {
            return checkType(l, p, out v);
        }

        public static bool checkEnum<T>(IntPtr l, int p, out T v)
        {
            return checkType(l, p, out v);
        }

        public static bool checkArray<T>(IntPtr l, int p, out T[] v)
        {
            return checkType(l, p, out v);
        }

        /// <summary>Replaces the value held by the userdata at index 1 (a struct changed by a setter).</summary>
        public static void setBack(IntPtr l, object o)
        {
            KLua L = KLua.FromIntPtr(l);
            if (!isUserObject(L, 1)) return;
            int id = Marshal.ReadInt32(L.ToUserData(1));
            lock (objects) objects[id] = o;
        }

        internal static string luaString(KLua L, int p)
        {
            byte[] b = L.ToBuffer(p, false);
            return b == null ? null : Encoding.UTF8.GetString(b);
        }

        /// <summary>Converts the Lua value at p to an object of type t, or throws.</summary>
        internal static object toType(KLua L, int p, Type t)
        {
            LuaType lt = L.Type(p);
            if (t == typeof(object)) return toAny(L, p);
            Type under = Nullable.GetUnderlyingType(t);
            if (lt == LuaType.Nil || lt == LuaType.None)
            {
                if (t.IsValueType && under == null) throw new Exception(argError(L, p, t));
                return null;
            }
            if (under != null) t = under;
            switch (lt)
            {
                case LuaType.Number:
                    if (t.IsEnum) return Enum.ToObject(t, L.ToInteger(p));
                    if (t.IsPrimitive && t != typeof(bool) || t == typeof(decimal))
                        return Convert.ChangeType(L.IsInteger(p) ? (object)L.ToInteger(p) : L.ToNumber(p), t);
                    if (t == typeof(string)) return luaString(L, p);
                    break;
                case LuaType.String:
                    if (t == typeof(string)) return luaString(L, p);
                    if (t == typeof(byte[])) return L.ToBuffer(p, false);
                    break;
                case LuaType.Boolean:
                    if (t == typeof(bool)) return L.ToBoolean(p);
                    break;
                case LuaType.Function:
                    if (typeof(Delegate).IsAssignableFrom(t)) return LuaDelegation.toDelegate(L, p, t);
                    if (t == typeof(LuaFunction)) return new LuaFunction(L, p);
                    break;
                case LuaType.Table:
                    if (t == typeof(LuaTable)) return new LuaTable(L, p);
                    Type bound = t == typeof(Type) ? boundType(L, p) : null;
                    if (bound != null) return bound;
                    if (t.IsArray) return toList(L, p, t.GetElementType(), true);
                    if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
                        return toList(L, p, t.GetGenericArguments()[0], false);
                    break;
                case LuaType.UserData:
                    object o = toObject(L, p);
                    if (t.IsInstanceOfType(o)) return o;
                    break;
            }
            throw new Exception(argError(L, p, t));
        }

        // A bound type's class table stands for its System.Type: its metatable holds the type's key.
        static readonly Dictionary<string, Type> boundTypes = new Dictionary<string, Type>();

        static Type boundType(KLua L, int p)
        {
            if (!L.GetMetaTable(p)) return null;
            L.GetField(-1, "__type");
            string key = L.Type(-1) == LuaType.String ? luaString(L, -1) : null;
            L.Pop(2);
            Type bound;
            lock (boundTypes) return key != null && boundTypes.TryGetValue(key, out bound) ? bound : null;
        }

        static string argError(KLua L, int p, Type t)
        {
            object o = toObject(L, p);
            return string.Format("arg {0} expect {1}, got {2}", p, t.Name, o != null ? o.GetType().Name : L.TypeName(p));
        }

        static object toList(KLua L, int p, Type elem, bool array)
        {
            p = L.AbsIndex(p);
            int n = (int)L.RawLen(p);
            IList list = array ? (IList)Array.CreateInstance(elem, n) : (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elem));
            for (int i = 1; i <= n; i++)
            {
                L.RawGetInteger(p, i);
                try
                {
                    object v = toType(L, -1, elem);
                    if (array) list[i - 1] = v; else list.Add(v);
                }
                finally { L.Pop(1); }
            }
            return list;
        }

        /// <summary>The natural C# value of any Lua value.</summary>
        internal static object toAny(KLua L, int p)
        {
            switch (L.Type(p))
            {
                case LuaType.Boolean: return L.ToBoolean(p);
                case LuaType.Number: return L.IsInteger(p) ? (object)L.ToInteger(p) : L.ToNumber(p);
                case LuaType.String: return luaString(L, p);
                case LuaType.Table: return new LuaTable(L, p);
                case LuaType.Function: return new LuaFunction(L, p);
                case LuaType.UserData: return toObject(L, p);
                default: return null;
            }
        }

        static bool matches(KLua L, int p, Type t)
        {
            if (t == typeof(object)) return true;
            switch (L.Type(p))
            {
                case LuaType.None:
                case LuaType.Nil: return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                case LuaType.Number: return (t.IsPrimitive && t != typeof(bool)) || t.IsEnum || t == typeof(decimal);
                case LuaType.String: return t == typeof(string) || t == typeof(byte[]);
                case LuaType.Boolean: return t == typeof(bool);
                case LuaType.Function: return typeof(Delegate).IsAssignableFrom(t) || t == typeof(LuaFunction);
                case LuaType.Table: return t == typeof(LuaTable) || (t == typeof(Type) && boundType(L, p) != null) || t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>));
                case LuaType.UserData: return t.IsInstanceOfType(toObject(L, p));
                default: return false;
            }
        }

        /// <summary>True when the values from index p on match the types, one each.</summary>
        public static bool matchType(IntPtr l, int p, params Type[] t)
        {
            KLua L = KLua.FromIntPtr(l);
            for (int i = 0; i < t.Length; i++)
                if (!matches(L, p + i, t[i])) return false;
            return true;
        }

        /// <summary>True when there are exactly total values and those from index p on match the types.</summary>
        public static bool matchType(IntPtr l, int total, int p, params Type[] t)
        {
            return total - p + 1 == t.Length && matchType(l, p, t);
        }

        // ---- registration ----
        /// <summary>Opens the registration of a type: the Lua global at the dotted path name is its type table.</summary>
        public static void getTypeTable(IntPtr l, string name)
        {
            KLua L = KLua.FromIntPtr(l);
            pushR(L, "typeTable");
            pushValue(l, name);
            pcall(L, 1, 1);
        }

        /// <summary>Pushes the enum table at the dotted path name; the binder pops it.</summary>
        public static void getEnumTable(IntPtr l, string name)
        {
            KLua L = KLua.FromIntPtr(l);
            pushR(L, "global");
            pushValue(l, name);
            pcall(L, 1, 1);
        }

        /// <summary>A method: a name ending in _s is static (on the type table), any other an instance method.</summary>
        public static void addMember(IntPtr l, LuaCSFunction f)
        {
            string name = f.Method.Name;
            bool isStatic = name.EndsWith("_s");
            addMethod(l, isStatic ? name.Substring(0, name.Length - 2) : name, f, isStatic);
        }

        internal static void addMethod(IntPtr l, string name, LuaCSFunction f, bool isStatic)
        {
            KLua L = KLua.FromIntPtr(l);
            L.GetField(-1, isStatic ? "T" : "methods");
            pushValue(l, name);
            pushFunction(L, f);
            L.RawSet(-3);
            L.Pop(1);
        }

        /// <summary>A property or field: getter and setter (either may be null), on instances or on the type table.</summary>
        public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
        {
            KLua L = KLua.FromIntPtr(l);
            if (get != null)
            {
                L.GetField(-1, instance ? "getters" : "sgetters");
                pushValue(l, name);
                pushFunction(L, get);
                L.RawSet(-3);
                L.Pop(1);
            }
            if (set != null)
            {
                L.GetField(-1, instance ? "setters" : "ssetters");
                pushValue(l, name);
                pushFunction(L, set);
                L.RawSet(-3);
                L.Pop(1);
            }
        }

        /// <summary>An enum value in the table that getEnumTable pushed.</summary>
        public static void addMember(IntPtr l, int v, string name)
        {
            KLua L = KLua.FromIntPtr(l);
            pushValue(l, name);
            L.PushInteger(v);
            L.RawSet(-3);
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
        {
            createTypeMetatable(l, con, self, null);
        }

        /// <summary>Closes the registration getTypeTable opened: builds the instance metatable and the type table's metatable.</summary>
        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
        {
            KLua L = KLua.FromIntPtr(l);
            lock (boundTypes) boundTypes[typeKey(self)] = self;
            pushR(L, "finish");
            L.PushCopy(-2);
            pushValue(l, typeKey(self));
            L.NewTable();
            int i = 1;
            for (Type b = parent ?? self.BaseType; b != null; b = b.BaseType)
            {
                pushValue(l, typeKey(b));
                L.RawSetInteger(-2, i++);
            }
            pushFunction(L, con);
            pcall(L, 4, 0);
            L.Pop(1);
        }
    }

    public class LuaException : Exception
    {
        public LuaException(string msg) : base(msg) { }
    }
}
