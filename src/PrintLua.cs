using System.Collections.Generic;
using SLua;
using UnityEngine;

/// <summary>
/// A debug aid: DoString runs content as Lua on the main Lua state and prints what it returns
/// through Lua's own print (so it goes wherever the game's Lua sends its output), after prefix.
/// </summary>
[CustomLuaClass]
public class PrintLua : MonoBehaviour
{
	public string prefix = "";
	public string content = "";

	public void DoString()
	{
		LuaState state = LuaSvr.mainState;
		if (state == null)
			throw new System.InvalidOperationException("PrintLua needs a LuaSvr");
		object ret = state.doString(content, "=PrintLua");
		var args = new List<object> { prefix };
		if (ret is object[])
			args.AddRange((object[])ret);
		else if (ret != null)
			args.Add(ret);
		using (var print = (LuaFunction)state["print"])
			print.call(args.ToArray());
	}
}
