using SLua;

/// <summary>
/// One of the player's usual ones in the chat panel: an expression (a stock phrase). It behaves as a
/// UsualEmoticon does: pointer events go on to Lua, and a long press says pointerPressed.
/// </summary>
[CustomLuaClass]
public class UsualExpression : UsualEmoticon
{
}
