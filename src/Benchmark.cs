using System.Collections.Generic;
using SLua;
using UnityEngine;

/// <summary>
/// Puts NUM_MODELS copies of a Live2D model (SimpleModel) under its object, side by side, to
/// measure how many the device draws; each copy plays one of mtnFiles in turn (mtnFile when there
/// are none), looping.
/// </summary>
[CustomLuaClass]
public class Benchmark : MonoBehaviour
{
	public int NUM_MODELS = 1;
	public float scale = 1f;
	public TextAsset mocFile;
	public Texture2D[] texture;
	public TextAsset mtnFile;
	public TextAsset[] mtnFiles;

	private readonly List<GameObject> _models = new List<GameObject>();

	/// <summary>Replaces the copies with count new ones.</summary>
	public void DoRefresh(int count)
	{
		NUM_MODELS = count;
		foreach (var go in _models)
			Destroy(go);
		_models.Clear();
		for (int i = 0; i < count; i++)
		{
			var go = new GameObject("model" + i);
			go.transform.SetParent(transform, false);
			go.transform.localPosition = new Vector3(i * scale, 0f, 0f);
			var model = go.AddComponent<SimpleModel>();
			model.scale = scale;
			model.mocFile = mocFile;
			model.textureFiles = texture;
			model.motionFile = mtnFile;
			model.mtnFiles = mtnFiles;
			model.DoRefresh(mtnFiles == null || mtnFiles.Length == 0 ? -1 : i % mtnFiles.Length, true);
			_models.Add(go);
		}
	}
}
