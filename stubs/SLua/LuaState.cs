// Stand-in for SLua's LuaState, LuaSvr, LuaVar, LuaFunction and LuaTable, over KeraLua (Lua 5.4).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using KLua = KeraLua.Lua;
using KeraLua;

namespace SLua
{
    public class LuaState : IDisposable
    {
        /// <summary>Maps a file or module name to its bytes, or null when there is none.</summary>
        public delegate byte[] LoaderDelegate(string fn);

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();

        public LoaderDelegate loaderDelegate;
        internal KLua lua;
        internal readonly Dictionary<(IntPtr, Type), Delegate> delegates = new Dictionary<(IntPtr, Type), Delegate>();

        public IntPtr L { get { return lua.Handle; } }

        // The runtime's Lua half: wraps binder functions (true, results... / false, message), builds
        // type tables and instance metatables, and puts the loader into require's searchers.
        const string prelude = @"
local R = ...
local classes = {}
R.classes = classes
R.cache = setmetatable({}, {__mode = 'v'})
local function check(ok, ...)
  if ok then return ... end
  error((...), 2)
end
function R.wrap(f) return function(...) return check(f(...)) end end
function R.global(name)
  local t = _G
  for part in string.gmatch(name, '[^%.]+') do
    local n = rawget(t, part)
    if n == nil then n = {} rawset(t, part, n) end
    t = n
  end
  return t
end
function R.typeTable(name)
  return {T = R.global(name), methods = {}, getters = {}, setters = {}, sgetters = {}, ssetters = {}}
end
local function parentOf(mt)
  if mt.parent then return mt.parent end
  for _, n in ipairs(mt.bases) do
    local p = classes[n]
    if p then mt.parent = p return p end
  end
end
local function index(self, k)
  local mt = getmetatable(self)
  repeat
    local f = mt.methods[k]
    if f ~= nil then return f end
    f = mt.getters[k]
    if f then return f(self) end
    mt = parentOf(mt)
  until not mt
end
local function newindex(self, k, v)
  local mt = getmetatable(self)
  repeat
    local f = mt.setters[k]
    if f then f(self, v) return end
    mt = parentOf(mt)
  until not mt
  error(string.format('%s has no settable member %s', getmetatable(self).__name, tostring(k)), 2)
end
local function sindex(mt, k)
  local m = mt
  repeat
    local g = m.sgetters[k]
    if g then return g(m.T) end
    if m ~= mt then
      local v = rawget(m.T, k)
      if v ~= nil then return v end
    end
    m = parentOf(m)
  until not m
end
local function snewindex(mt, t, k, v)
  local m = mt
  repeat
    local s = m.ssetters[k]
    if s then s(t, v) return end
    m = parentOf(m)
  until not m
  rawset(t, k, v)
end
local function instanceMeta(mt, name)
  mt.__name = name
  mt.__slua = true
  mt.__index = index
  mt.__newindex = newindex
  mt.__gc = R.gc
  mt.__eq = R.eq
  mt.__tostring = R.tostring
  return mt
end
R.base = instanceMeta({methods = {}, getters = {}, setters = {}, bases = {}}, 'object')
function R.finish(S, name, bases, ctor)
  local mt = classes[name] or {}
  classes[name] = mt
  mt.methods, mt.getters, mt.setters = S.methods, S.getters, S.setters
  mt.sgetters, mt.ssetters, mt.T = S.sgetters, S.ssetters, S.T
  mt.bases, mt.parent = bases, nil
  instanceMeta(mt, name)
  setmetatable(S.T, {
    __name = 'type ' .. name,
    __type = name,
    __index = function(t, k) return sindex(mt, k) end,
    __newindex = function(t, k, v) snewindex(mt, t, k, v) end,
    __call = function(t, ...)
      if not ctor then error('type ' .. name .. ' has no constructor', 2) end
      return ctor(t, ...)
    end,
  })
end
function R.traceback(msg)
  return debug.traceback(tostring(msg), 2)
end
table.insert(package.searchers, 2, R.wrap(R.searcher))
";

        public LuaState()
        {
            lua = new KLua(true);
            lock (states) states[lua.Handle] = this;
            lua.NewTable();
            setR("gc", LuaObject.gc);
            setR("eq", LuaObject.eq);
            setR("tostring", LuaObject.tostring);
            setR("searcher", searcher);
            lua.PushCopy(-1);
            lua.SetField((int)LuaRegistry.Index, "SLua");
            if (lua.LoadBuffer(Encoding.UTF8.GetBytes(prelude), "=slua") != LuaStatus.OK)
                throw new LuaException(LuaObject.luaString(lua, -1));
            lua.Insert(-2);
            LuaObject.pcall(lua, 1, 0);
        }

        void setR(string name, LuaCSFunction f)
        {
            LuaObject.pushRawFunction(lua, f);
            lua.SetField(-2, name);
        }

        /// <summary>The LuaState that owns a Lua state or thread handle.</summary>
        public static LuaState get(IntPtr l)
        {
            LuaState s;
            lock (states)
            {
                if (states.TryGetValue(l, out s)) return s;
                states.TryGetValue(KLua.FromIntPtr(l).MainThread.Handle, out s);
            }
            return s;
        }

        // require's searcher: the module's chunk, or a note that the loader has none
        static int searcher(IntPtr l)
        {
            try
            {
                KLua L = KLua.FromIntPtr(l);
                string name = LuaObject.luaString(L, 1);
                byte[] bytes = get(l).load(name);
                if (bytes == null)
                {
                    L.PushBoolean(true);
                    LuaObject.pushValue(l, "\n\tno module '" + name + "' from the loader");
                    return 2;
                }
                bool ok = L.LoadBuffer(bytes, "@" + name) == LuaStatus.OK;
                L.PushBoolean(ok);
                L.Insert(-2);
                return 2;
            }
            catch (Exception e)
            {
                return LuaObject.error(l, e);
            }
        }

        internal byte[] load(string fn)
        {
            if (loaderDelegate != null) return loaderDelegate(fn);
            if (File.Exists(fn)) return File.ReadAllBytes(fn);
            string path = fn.Replace('.', '/') + ".lua";
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        public object doString(string str, string chunkname = "=string")
        {
            return doBuffer(Encoding.UTF8.GetBytes(str), chunkname);
        }

        /// <summary>Runs a file got through the loader; returns its result (object[] for several).</summary>
        public object doFile(string fn)
        {
            byte[] bytes = load(fn);
            if (bytes == null) throw new FileNotFoundException("Lua file not found: " + fn, fn);
            return doBuffer(bytes, "@" + fn);
        }

        public object doBuffer(byte[] bytes, string chunkname)
        {
            int top = lua.GetTop();
            LuaObject.pushR(lua, "traceback");
            if (lua.LoadBuffer(bytes, chunkname) != LuaStatus.OK)
            {
                string msg = LuaObject.luaString(lua, -1);
                lua.SetTop(top);
                throw new LuaException(msg);
            }
            return pcallResults(top, 0);
        }

        /// <summary>Calls the function below nargs arguments (with the traceback handler at top+1) and collects its results.</summary>
        internal object pcallResults(int top, int nargs)
        {
            if (lua.PCall(nargs, -1, top + 1) != LuaStatus.OK)
            {
                string msg = LuaObject.luaString(lua, -1);
                lua.SetTop(top);
                throw new LuaException(msg);
            }
            int n = lua.GetTop() - top - 1;
            object ret = null;
            if (n == 1) ret = LuaObject.toAny(lua, -1);
            else if (n > 1)
            {
                object[] all = new object[n];
                for (int i = 0; i < n; i++) all[i] = LuaObject.toAny(lua, top + 2 + i);
                ret = all;
            }
            lua.SetTop(top);
            return ret;
        }

        /// <summary>A global by dotted path.</summary>
        public object this[string path]
        {
            get
            {
                // R.global creates and stores an empty table for each missing part of the path, so
                // reading an absent global gives back a new LuaTable, not null as in SLua's
                // LuaState. SLua's indexer also has a setter, which this one lacks.
                LuaObject.pushR(lua, "global");
                LuaObject.pushValue(L, path);
                LuaObject.pcall(lua, 1, 1);
                object o = LuaObject.toAny(lua, -1);
                lua.Pop(1);
                return o;
            }
        }

        public void Dispose()
        {
            if (lua == null) return;
            lock (states) states.Remove(lua.Handle);
            if (LuaSvr.mainState == this) LuaSvr.mainState = null;
            lua.Close();
            lua = null;
        }
    }

    public class LuaSvr
    {
        public static LuaState mainState;
        public LuaState luaState;

        public LuaSvr()
        {
            luaState = new LuaState();
            mainState = luaState;
        }

        /// <summary>Runs the bind list of every [LuaBinder(n)] class of this assembly, in order of n.</summary>
        public void init(Action<int> tick = null, Action complete = null)
        {
            var binders = typeof(LuaSvr).Assembly.GetTypes()
                .Select(t => new { t, a = t.GetCustomAttribute<LuaBinderAttribute>() })
                .Where(x => x.a != null)
                .OrderBy(x => x.a.order);
            var regs = new List<Action<IntPtr>>();
            foreach (var b in binders)
                regs.AddRange((Action<IntPtr>[])b.t.GetMethod("GetBindList").Invoke(null, null));
            for (int i = 0; i < regs.Count; i++)
            {
                regs[i](luaState.L);
                if (tick != null) tick((i + 1) * 100 / regs.Count);
            }
            if (complete != null) complete();
        }

        /// <summary>Loads the main module through the loader and runs it; a returned function is called.</summary>
        public object start(string main)
        {
            object ret = luaState.doFile(main);
            LuaFunction f = ret as LuaFunction;
            return f != null ? f.call() : ret;
        }
    }

    /// <summary>A Lua value kept in the registry.</summary>
    public class LuaVar : IDisposable
    {
        protected LuaState state;
        protected int valueref;

        internal LuaVar(KLua L, int p)
        {
            state = LuaState.get(L.Handle);
            L.PushCopy(p);
            valueref = L.Ref(LuaRegistry.Index);
        }

        public void push(IntPtr l)
        {
            KLua.FromIntPtr(l).RawGetInteger(LuaRegistry.Index, valueref);
        }

        public void Dispose()
        {
            if (valueref != 0 && state.lua != null) state.lua.Unref(LuaRegistry.Index, valueref);
            valueref = 0;
        }
    }

    public class LuaFunction : LuaVar
    {
        internal LuaFunction(KLua L, int p) : base(L, p) { }

        /// <summary>Calls the function; returns null, its one result, or object[] for several.</summary>
        public object call(params object[] args)
        {
            KLua L = state.lua;
            int top = L.GetTop();
            LuaObject.pushR(L, "traceback");
            push(state.L);
            if (args != null)
                foreach (object a in args) LuaObject.pushValue(state.L, a);
            return state.pcallResults(top, args == null ? 0 : args.Length);
        }
    }

    public class LuaTable : LuaVar
    {
        internal LuaTable(KLua L, int p) : base(L, p) { }

        public object this[string key]
        {
            get { return get(key); }
            set { set(key, value); }
        }

        public object this[int key]
        {
            get { return get(key); }
            set { set(key, value); }
        }

        object get(object key)
        {
            KLua L = state.lua;
            push(state.L);
            LuaObject.pushValue(state.L, key);
            L.RawGet(-2);
            object o = LuaObject.toAny(L, -1);
            L.Pop(2);
            return o;
        }

        void set(object key, object value)
        {
            KLua L = state.lua;
            push(state.L);
            LuaObject.pushValue(state.L, key);
            LuaObject.pushValue(state.L, value);
            L.RawSet(-3);
            L.Pop(1);
        }
    }
}
