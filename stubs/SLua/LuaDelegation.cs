// Stand-in for SLua's LuaDelegation: turns a Lua function into a C# delegate of a given type.
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using KLua = KeraLua.Lua;
using KeraLua;

namespace SLua
{
    public static class LuaDelegation
    {
        /// <summary>
        /// Reads a delegate at p and says how to apply it: a function or nil is 0 (set);
        /// {"+=", f} is 1 (add) and {"-=", f} is 2 (remove).
        /// </summary>
        public static int checkDelegate<T>(IntPtr l, int p, out T ua)
        {
            KLua L = KLua.FromIntPtr(l);
            int op = 0;
            if (L.Type(p) == LuaType.Table)
            {
                L.RawGetInteger(p, 1);
                string s = LuaObject.luaString(L, -1);
                L.Pop(1);
                op = s == "+=" ? 1 : s == "-=" ? 2 : throw new Exception("arg " + p + " expect {\"+=\"|\"-=\", function}");
                L.RawGetInteger(p, 2);
                try { ua = (T)LuaObject.toType(L, -1, typeof(T)); }
                finally { L.Pop(1); }
                return op;
            }
            ua = (T)LuaObject.toType(L, p, typeof(T));
            return op;
        }

        /// <summary>The delegate of type t for the function at p; the same function gives the same delegate.</summary>
        internal static Delegate toDelegate(KLua L, int p, Type t)
        {
            LuaState state = LuaState.get(L.Handle);
            var key = (L.ToPointer(p), t);
            Delegate d;
            if (state.delegates.TryGetValue(key, out d)) return d;
            LuaFunction f = new LuaFunction(L, p);
            MethodInfo invoke = t.GetMethod("Invoke");
            ParameterExpression[] ps = invoke.GetParameters().Select(x => Expression.Parameter(x.ParameterType, x.Name)).ToArray();
            Expression call = Expression.Call(Expression.Constant(f), typeof(LuaFunction).GetMethod("call"),
                Expression.NewArrayInit(typeof(object), ps.Select(x => Expression.Convert(x, typeof(object)))));
            if (invoke.ReturnType != typeof(void))
                call = Expression.Convert(Expression.Call(typeof(LuaDelegation).GetMethod("result", BindingFlags.NonPublic | BindingFlags.Static),
                    call, Expression.Constant(invoke.ReturnType)), invoke.ReturnType);
            d = Expression.Lambda(t, call, ps).Compile();
            state.delegates[key] = d;
            return d;
        }

        static object result(object r, Type t)
        {
            if (r is object[] all) r = all[0];
            if (r == null) return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t.IsInstanceOfType(r)) return r;
            if (t.IsEnum) return Enum.ToObject(t, r);
            return Convert.ChangeType(r, t);
        }
    }
}
