using SLua;
using UnityEngine;

/// <summary>
/// A Live2D model on its object: the model file (moc), its textures and its motions (mtn). The
/// Live2D runtime that draws the model and plays the motion is not part of this project; this
/// keeps which motion plays, whether it loops, and the model's scale and parts (its children).
/// </summary>
[CustomLuaClass]
public class SimpleModel : MonoBehaviour
{
	public float scale = 1f;
	public TextAsset mocFile;
	public Texture2D[] textureFiles;
	// The motion playing.
	public TextAsset motionFile;
	public TextAsset[] mtnFiles;

	/// <summary>Plays motion number motion of mtnFiles at the model's scale (looping is the Live2D runtime's, which is not here).</summary>
	public void DoRefresh(int motion, bool loop)
	{
		if (mtnFiles != null && motion >= 0 && motion < mtnFiles.Length)
			motionFile = mtnFiles[motion];
		transform.localScale = new Vector3(scale, scale, scale);
	}

	/// <summary>Shows every part of the model again.</summary>
	public void SetPartVisible()
	{
		foreach (Transform part in transform)
			part.gameObject.SetActive(true);
	}
}
