/*
 * At startup, logs size, format, name, anisotropic level and filter mode for the texture of each
 * splat layer on the assigned terrain.
 */
using UnityEngine;
using SLua;

public class TestTerrain : MonoBehaviour {

    public Terrain terrain;
	// Use this for initialization
	void Start () {
        // The terrain field must be set in the Inspector; Start reads its data without checking.
        SplatPrototype[] arr = terrain.terrainData.splatPrototypes;
        foreach (SplatPrototype prototype in arr)
        { 
            PrintTextureInfo(prototype.texture);
        }
	}

    void PrintTextureInfo(Texture2D tex)
    {
        string content = string.Format("width = {0}, height = {1}, format = {2}, name = {3}, level = {4}, mode = {5}",
            tex.width, tex.height, tex.format, tex.name, tex.anisoLevel, tex.filterMode);
        Debug.Log(content);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
