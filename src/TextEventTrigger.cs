/*
 * A Text component that forwards its vertex-dirty notifications and each freshly built mesh to
 * optional callbacks.
 */
using UnityEngine;
using UnityEngine.UI;
using SLua;


[CustomLuaClass]
public class TextEventTrigger : Text {

    public System.Action onSetVerticesDirty;
	public System.Action<VertexHelper> onPopulateMesh;

	public override void SetVerticesDirty()
	{
		base.SetVerticesDirty();
		if (onSetVerticesDirty != null)
			onSetVerticesDirty();
    }

	protected override void OnPopulateMesh(VertexHelper toFill)
	{
		base.OnPopulateMesh(toFill);
		if (onPopulateMesh != null)
			onPopulateMesh(toFill);
	}

	public bool PopulateUIVertex(VertexHelper toFill, ref UIVertex vertex, int i)
	{
		// Any exception from reading the vertex becomes a false return instead of propagating.
		try
		{
			toFill.PopulateUIVertex(ref vertex, i);
		}
		catch {
			return false;
		}
		return true;
	}
}
