/*
 * At Start, compares two bone hierarchies by transform name and logs the names found in only one
 * of them ("+" for target only, "-" for source only). It also logs names that differ at the same
 * depth-first position. Counts are stored in public fields. Finally, the target renderer's mesh is
 * assigned to the source renderer.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkinMeshToBone:MonoBehaviour
{
	public SkinnedMeshRenderer SourcePart;
	public SkinnedMeshRenderer TargetPart;
	public int SourcePartBoneCount;
	public int TargetPartBoneCount;

	public Transform SourceBone;
	public Transform TargetBone;
	public int SourceBoneCount;
	public int TargetBoneCount;

	/// <summary>
	/// Pre-order walk, so a parent's name comes before its children's. A repeated transform name
	/// makes map.Add throw.
	/// </summary>
	void fill (Transform t,Dictionary<string,Transform>map,List<string> names)
	{
		map.Add (t.name, t);
		names.Add (t.name);
		for (var i = 0; i < t.childCount; i++) {
			fill (t.GetChild (i), map, names);
		}
	}

	void Start ()
	{
		SourcePartBoneCount = SourcePart.bones.Length;
		TargetPartBoneCount = TargetPart.bones.Length;


		List<string> sourceseq = new List<string> ();
		Dictionary<string,Transform> sourcemap = new Dictionary<string, Transform> ();
		List<string> targetseq = new List<string> ();
		Dictionary<string,Transform> targetmap = new Dictionary<string, Transform> ();

		fill (SourceBone, sourcemap, sourceseq); 
		fill (TargetBone, targetmap, targetseq); 

		SourceBoneCount = sourcemap.Count;
		TargetBoneCount = targetmap.Count;

		foreach (KeyValuePair<string,Transform> pair in targetmap) {
			if (!sourcemap.ContainsKey (pair.Key)) {
				Debug.Log ("target +" + pair.Key);
			}
		}

		foreach (KeyValuePair<string,Transform> pair in sourcemap) {
			if (!targetmap.ContainsKey (pair.Key)) {
				Debug.Log ("target -" + pair.Key);
			}
		}

		// Compares names at the same position. One extra bone in either tree shifts every later
		// pair, so each of those pairs is logged.
		for (var i = 0; i < SourceBoneCount && i < targetseq.Count; i++) {
			string s = sourceseq [i];
			string t = targetseq [i];
			if (!s.Equals (t)) {
				Debug.Log ("not equal " + s + ", " + t);
			}
		}
			


		
		// Only the mesh reference changes. SourcePart keeps its own bones array.
		SourcePart.sharedMesh = TargetPart.sharedMesh;
	
	}
	

	void Update ()
	{

	}
}
