// Stand-in for the tolua runtime (LuaInterface): a small replacement over KeraLua (Lua 5.4).
namespace LuaInterface
{
	/// <summary>
	/// One Lua state with the standard libraries, the registry of bound classes and the C# objects
	/// that Lua holds. Lookups on classes and objects run in the Lua code below; C# functions report
	/// errors by returning the ERR mark and a message, which that code raises with error(), so no
	/// Lua error ever unwinds through a C# frame.
	/// </summary>
	public class LuaState : System.IDisposable
	{
		const string Boot = @"
local H, ERR, GET, SET, BASE, types = {}, {}, {}, {}, {}, {}
local rawget, rawset, rawequal, getmetatable, error, tostring = rawget, rawset, rawequal, getmetatable, error, tostring
H.ERR, H.types, H.ubox, H.refs = ERR, types, {}, {}

local function ret(first, ...)
	if rawequal(first, ERR) then error((...), 2) end
	return first, ...
end

local function find(cls, k)
	repeat
		local v = rawget(cls, k)
		if v ~= nil then return v end
		local g = rawget(cls, GET)
		g = g and g[k]
		if g then return nil, g end
		cls = types[rawget(cls, BASE)]
	until cls == nil
end

local function assign(cls, obj, k, v)
	local s
	repeat
		s = rawget(cls, SET)
		s = s and s[k]
		cls = types[rawget(cls, BASE)]
	until s ~= nil or cls == nil
	if s then return ret(s(obj, v)) end
	error((s == false and ""property '%s' is read-only"" or ""field or property '%s' does not exist""):format(tostring(k)), 2)
end

local function index(obj, k)
	local v, g = find(getmetatable(obj), k)
	if g then return ret(g(obj)) end
	return v
end

local function newindex(obj, k, v)
	return assign(getmetatable(obj), obj, k, v)
end

local static = {
	__index = function(cls, k)
		local v, g = find(cls, k)
		if g then return ret(g()) end
		return v
	end,
	__newindex = function(cls, k, v)
		return assign(cls, nil, k, v)
	end,
}

function H.lib(name)
	local t = _G
	for part in name:gmatch('[^%.]+') do
		local n = rawget(t, part)
		if n == nil then
			n = {}
			rawset(t, part, n)
		end
		t = n
	end
	return t
end

function H.class(name, key, base)
	local cls = name and H.lib(name) or {}
	rawset(cls, GET, {})
	rawset(cls, SET, {})
	rawset(cls, BASE, base)
	rawset(cls, '__index', index)
	rawset(cls, '__newindex', newindex)
	types[key] = cls
	return setmetatable(cls, static)
end

function H.wrap(f)
	return function(...) return ret(f(...)) end
end

function H.var(cls, name, get, set)
	rawget(cls, GET)[name] = get
	rawget(cls, SET)[name] = set or false
end

function H.get(name)
	local t = _G
	for part in name:gmatch('[^%.]+') do
		if t == nil then return nil end
		t = t[part]
	end
	return t
end

function H.set(name, v)
	local parent, last = name:match('^(.+)%.([^%.]+)$')
	if parent then H.get(parent)[last] = v else _G[name] = v end
end

return H
";
		const int Magic = 0x554c4f54;

		static System.Collections.Generic.Dictionary<System.IntPtr, LuaState> states = new System.Collections.Generic.Dictionary<System.IntPtr, LuaState>();

		internal KeraLua.Lua L;
		System.IntPtr handle;
		int helpers;
		int errRef;
		System.Collections.Generic.List<KeraLua.LuaFunction> functions = new System.Collections.Generic.List<KeraLua.LuaFunction>();
		System.Collections.Generic.Dictionary<System.Type, string> classKeys = new System.Collections.Generic.Dictionary<System.Type, string>();
		System.Collections.Generic.Dictionary<System.Type, string> metaKeys = new System.Collections.Generic.Dictionary<System.Type, string>();
		System.Collections.Generic.List<object> objects = new System.Collections.Generic.List<object>();
		System.Collections.Generic.Dictionary<object, int> referenceIds = new System.Collections.Generic.Dictionary<object, int>(System.Collections.Generic.ReferenceEqualityComparer.Instance);
		System.Collections.Generic.Dictionary<object, int> valueIds = new System.Collections.Generic.Dictionary<object, int>();
		System.Collections.Generic.Dictionary<int, LuaBaseRef> refs = new System.Collections.Generic.Dictionary<int, LuaBaseRef>();
		System.Collections.Generic.Dictionary<(LuaFunction, System.Type), System.Delegate> delegates = new System.Collections.Generic.Dictionary<(LuaFunction, System.Type), System.Delegate>();

		public LuaState()
		{
			L = new KeraLua.Lua(true);
			// Lua strings are UTF-8 text; KeraLua would otherwise convert them as ASCII.
			L.Encoding = System.Text.Encoding.UTF8;
			handle = L.Handle;
			states[handle] = this;

			if (L.LoadString(Boot, "tolua") != KeraLua.LuaStatus.OK)
			{
				throw new LuaException(ErrorMessage(L));
			}

			Call(0, 1);
			helpers = L.Ref(KeraLua.LuaRegistry.Index);
			PushHelper(L, "ERR");
			errRef = L.Ref(KeraLua.LuaRegistry.Index);

			// The class of every object whose type has no registered class of its own.
			OpenClass(null, typeof(object), null);
			RegFunction("__tostring", ToLua.op_ToString);
			EndClass();
		}

		/// <summary>
		/// The state that a C# function was called from (on its main thread or a coroutine).
		/// </summary>
		internal static LuaState Get(KeraLua.Lua lua)
		{
			return states[lua.MainThread.Handle];
		}

		internal static string ErrorMessage(KeraLua.Lua lua)
		{
			return lua.ToString(-1, false) ?? "(error object is a " + lua.TypeName(lua.Type(-1)) + " value)";
		}

		/// <summary>
		/// Pushes a field of the boot chunk's table on the stack of lua (the main thread or a coroutine).
		/// </summary>
		void PushHelper(KeraLua.Lua lua, string name)
		{
			lua.RawGetInteger(KeraLua.LuaRegistry.Index, helpers);
			lua.GetField(-1, name);
			lua.Remove(-2);
		}

		void Call(int nargs, int nresults)
		{
			if (L.PCall(nargs, nresults, 0) != KeraLua.LuaStatus.OK)
			{
				string msg = ErrorMessage(L);
				L.Pop(1);
				throw new LuaException(msg);
			}
		}

		void PushFunction(LuaCSFunction func)
		{
			KeraLua.LuaFunction f = new KeraLua.LuaFunction(func);
			functions.Add(f);
			L.PushCFunction(f);
		}

		static string Key(System.Type t)
		{
			return t.ToString();
		}

		static string Path(System.Type t, string name)
		{
			string outer = t.IsNested ? Path(t.DeclaringType, null) : t.Namespace;
			name = name ?? t.Name;
			return outer == null ? name : outer + "." + name;
		}

		void OpenClass(string path, System.Type t, System.Type baseType)
		{
			classKeys[t] = Key(t);
			metaKeys.Clear();
			PushHelper(L, "class");
			L.PushString(path);
			L.PushString(Key(t));
			L.PushString(baseType == null ? null : Key(baseType));
			Call(3, 1);
		}

		/// <summary>
		/// Places the class table of t at the Lua path of its full name; the functions and vars
		/// registered up to EndClass belong to it. A name missing there is looked up in the class of
		/// baseType, whenever that is registered.
		/// </summary>
		public void BeginClass(System.Type t, System.Type baseType, string name = null)
		{
			OpenClass(Path(t, name), t, baseType);
		}

		public void EndClass()
		{
			L.Pop(1);
		}

		public void BeginStaticLibs(string name)
		{
			PushHelper(L, "lib");
			L.PushString(name);
			Call(1, 1);
		}

		public void EndStaticLibs()
		{
			L.Pop(1);
		}

		public void RegFunction(string name, LuaCSFunction func)
		{
			L.PushString(name);
			PushHelper(L, "wrap");
			PushFunction(func);
			Call(1, 1);
			L.RawSet(-3);
		}

		/// <summary>
		/// A var with no setter is read-only from Lua.
		/// </summary>
		public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
		{
			PushHelper(L, "var");
			L.PushCopy(-2);
			L.PushString(name);
			PushFunction(get);

			if (set == null)
			{
				L.PushNil();
			}
			else
			{
				PushFunction(set);
			}

			Call(4, 0);
		}

		/// <summary>
		/// Runs a chunk and gives its results.
		/// </summary>
		public object[] DoString(string chunk, string chunkName = "chunk")
		{
			return Run(L.LoadString(chunk, chunkName));
		}

		public object[] DoFile(string fileName)
		{
			return Run(L.LoadFile(fileName));
		}

		object[] Run(KeraLua.LuaStatus loaded)
		{
			int top = L.GetTop();

			if (loaded != KeraLua.LuaStatus.OK || L.PCall(0, -1, 0) != KeraLua.LuaStatus.OK)
			{
				string msg = ErrorMessage(L);
				L.SetTop(top - 1);
				throw new LuaException(msg);
			}

			object[] results = ToLua.ToParamsObject(L.Handle, top, L.GetTop() - top + 1);
			L.SetTop(top - 1);
			return results;
		}

		/// <summary>
		/// A global; a dotted name reaches into tables (scene.target).
		/// </summary>
		public object this[string name]
		{
			get
			{
				PushHelper(L, "get");
				L.PushString(name);
				Call(1, 1);
				object o = ToLua.ToVarObject(L.Handle, -1);
				L.Pop(1);
				return o;
			}
			set
			{
				PushHelper(L, "set");
				L.PushString(name);
				ToLua.Push(L.Handle, value);
				Call(2, 0);
			}
		}

		/// <summary>
		/// The class table that lookups on an object of type t go to: its own, or its nearest
		/// registered base type's.
		/// </summary>
		void PushClass(KeraLua.Lua lua, System.Type t)
		{
			string key;

			if (!metaKeys.TryGetValue(t, out key))
			{
				System.Type c = t;

				while (!classKeys.TryGetValue(c, out key))
				{
					c = c.BaseType ?? typeof(object);
				}

				metaKeys[t] = key;
			}

			PushHelper(lua, "types");
			lua.GetField(-1, key);
			lua.Remove(-2);
		}

		/// <summary>
		/// Pushes obj as a userdata, the same one each time for the same object (for a boxed value,
		/// the same type and value).
		/// </summary>
		internal void PushUserData(KeraLua.Lua lua, object obj)
		{
			System.Collections.Generic.Dictionary<object, int> ids = obj.GetType().IsValueType ? valueIds : referenceIds;
			int id;
			PushHelper(lua, "ubox");

			if (ids.TryGetValue(obj, out id))
			{
				lua.RawGetInteger(-1, id);
			}
			else
			{
				objects.Add(obj);
				id = objects.Count;
				ids[obj] = id;
				System.IntPtr p = lua.NewUserData(8);
				System.Runtime.InteropServices.Marshal.WriteInt32(p, Magic);
				System.Runtime.InteropServices.Marshal.WriteInt32(p, 4, id);
				PushClass(lua, obj.GetType());
				lua.SetMetaTable(-2);
				lua.PushCopy(-1);
				lua.RawSetInteger(-3, id);
			}

			lua.Remove(-2);
		}

		/// <summary>
		/// The object behind a userdata that this state made, else null.
		/// </summary>
		internal object ToUserData(KeraLua.Lua lua, int pos)
		{
			if (lua.Type(pos) != KeraLua.LuaType.UserData || lua.RawLen(pos) != 8)
			{
				return null;
			}

			System.IntPtr p = lua.ToUserData(pos);
			return System.Runtime.InteropServices.Marshal.ReadInt32(p) == Magic ? objects[System.Runtime.InteropServices.Marshal.ReadInt32(p, 4) - 1] : null;
		}

		internal void PushError(KeraLua.Lua lua, string msg)
		{
			lua.RawGetInteger(KeraLua.LuaRegistry.Index, errRef);
			lua.PushString(msg);
		}

		/// <summary>
		/// The LuaFunction or LuaTable for the value at pos, the same one each time for the same
		/// Lua value.
		/// </summary>
		internal LuaBaseRef ToRef(KeraLua.Lua lua, int pos)
		{
			pos = lua.AbsIndex(pos);
			PushHelper(lua, "refs");
			lua.PushCopy(pos);
			lua.RawGet(-2);
			LuaBaseRef r;

			if (lua.IsInteger(-1))
			{
				r = refs[(int)lua.ToInteger(-1)];
			}
			else
			{
				lua.PushCopy(pos);
				int reference = lua.Ref(KeraLua.LuaRegistry.Index);
				lua.PushCopy(pos);
				lua.PushInteger(reference);
				lua.RawSet(-4);
				r = lua.Type(pos) == KeraLua.LuaType.Function ? new LuaFunction(this, reference) : new LuaTable(this, reference);
				refs[reference] = r;
			}

			lua.Pop(2);
			return r;
		}

		/// <summary>
		/// The delegate of type t for func, the same one each time.
		/// </summary>
		internal System.Delegate GetDelegate(LuaFunction func, System.Type t)
		{
			System.Delegate d;

			if (!delegates.TryGetValue((func, t), out d))
			{
				d = DelegateFactory.CreateDelegate(t, func);
				delegates[(func, t)] = d;
			}

			return d;
		}

		public void Dispose()
		{
			if (L != null)
			{
				states.Remove(handle);
				L.Close();
				L = null;
			}
		}
	}
}
