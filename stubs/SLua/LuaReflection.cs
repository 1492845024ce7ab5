// Stand-in for SLua's generated binders of engine, .NET and other libraries' types: registers a type
// from its public members by reflection, in the same shape the generated binders register.
using System;
using System.Linq;
using System.Reflection;
using KLua = KeraLua.Lua;

namespace SLua
{
    public static class LuaReflection
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

        /// <summary>The type by full name (nested types with '+'), from any loaded assembly, or null.</summary>
        public static Type findType(string name)
        {
            Type t = Type.GetType(name);
            if (t != null) return t;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                if ((t = a.GetType(name)) != null) return t;
            return null;
        }

        /// <summary>Registers typeName (closed over typeArgs when generic) as luaName; does nothing when the type is not there.</summary>
        public static void reg(IntPtr l, string luaName, string typeName, params string[] typeArgs)
        {
            Type t = findType(typeName);
            if (t == null) return;
            if (typeArgs.Length > 0)
            {
                Type[] args = typeArgs.Select(findType).ToArray();
                if (args.Contains(null)) return;
                t = t.MakeGenericType(args);
            }
            reg(l, luaName, t);
        }

        /// <summary>Registers the type t as luaName.</summary>
        public static void reg(IntPtr l, string luaName, Type t)
        {
            if (t.IsEnum)
            {
                LuaObject.getEnumTable(l, luaName);
                foreach (string name in Enum.GetNames(t))
                    LuaObject.addMember(l, unchecked((int)((IConvertible)Enum.Parse(t, name)).ToInt64(null)), name);
                LuaDLL.lua_pop(l, 1);
                return;
            }
            LuaObject.getTypeTable(l, luaName);
            foreach (var g in t.GetMethods(Members).Where(m => !m.IsSpecialName && !m.ContainsGenericParameters).GroupBy(m => (m.Name, m.IsStatic)))
                LuaObject.addMethod(l, g.Key.Name, invoker(t, g.ToArray(), g.Key.IsStatic ? 1 : 2, !g.Key.IsStatic), g.Key.IsStatic);
            foreach (PropertyInfo p in t.GetProperties(Members).Where(p => p.GetIndexParameters().Length == 0))
            {
                MethodInfo get = p.GetGetMethod(), set = p.GetSetMethod();
                bool isStatic = (get ?? set).IsStatic;
                LuaObject.addMember(l, p.Name, get == null ? null : getter(o => p.GetValue(o), !isStatic),
                    set == null ? null : setter(p.PropertyType, (o, v) => p.SetValue(o, v), !isStatic), !isStatic);
            }
            foreach (FieldInfo f in t.GetFields(Members))
            {
                bool readOnly = f.IsInitOnly || f.IsLiteral;
                LuaObject.addMember(l, f.Name, getter(o => f.GetValue(o), !f.IsStatic),
                    readOnly ? null : setter(f.FieldType, (o, v) => f.SetValue(o, v), !f.IsStatic), !f.IsStatic);
            }
            ConstructorInfo[] ctors = t.GetConstructors();
            LuaCSFunction con = ctors.Length > 0 || t.IsValueType ? invoker(t, ctors, 2, false) : null;
            LuaObject.createTypeMetatable(l, con, t);
        }

        static LuaCSFunction getter(Func<object, object> get, bool instance)
        {
            return l =>
            {
                try
                {
                    object self = instance ? LuaObject.checkSelf(l) : null;
                    object v = get(self);
                    LuaObject.pushValue(l, true);
                    LuaObject.pushValue(l, v);
                    return 2;
                }
                catch (Exception e) { return LuaObject.error(l, e); }
            };
        }

        static LuaCSFunction setter(Type type, Action<object, object> set, bool instance)
        {
            return l =>
            {
                try
                {
                    object self = instance ? LuaObject.checkSelf(l) : null;
                    set(self, LuaObject.toType(KLua.FromIntPtr(l), 2, type));
                    LuaObject.pushValue(l, true);
                    return 1;
                }
                catch (Exception e) { return LuaObject.error(l, e); }
            };
        }

        /// <summary>Calls the first overload whose parameters match the arguments from index first on.</summary>
        static LuaCSFunction invoker(Type t, MethodBase[] overloads, int first, bool instance)
        {
            return l =>
            {
                try
                {
                    KLua L = KLua.FromIntPtr(l);
                    int n = L.GetTop() - first + 1;
                    object self = instance ? LuaObject.checkSelf(l) : null;
                    if (overloads.Length == 0 || (t.IsValueType && n == 0 && overloads[0] is ConstructorInfo))
                    {
                        LuaObject.pushValue(l, true);
                        LuaObject.pushValue(l, Activator.CreateInstance(t));
                        return 2;
                    }
                    foreach (MethodBase m in overloads)
                    {
                        ParameterInfo[] ps = m.GetParameters();
                        Type[] types = ps.Select(p => p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType).ToArray();
                        if (n > ps.Length || n < ps.Count(p => !p.IsOptional)) continue;
                        if (!LuaObject.matchType(l, first, types.Take(n).ToArray())) continue;
                        object[] args = new object[ps.Length];
                        for (int i = 0; i < ps.Length; i++)
                            args[i] = i < n ? LuaObject.toType(L, first + i, types[i]) : ps[i].DefaultValue;
                        object ret = m is ConstructorInfo c ? c.Invoke(args) : m.Invoke(self, args);
                        LuaObject.pushValue(l, true);
                        if (m is MethodInfo mi && mi.ReturnType == typeof(void)) return 1;
                        LuaObject.pushValue(l, ret);
                        return 2;
                    }
                    throw new Exception("No matched override function " + overloads[0].Name + " to call");
                }
                catch (Exception e) { return LuaObject.error(l, e); }
            };
        }
    }
}
