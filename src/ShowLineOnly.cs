using UnityEngine;

public class ShowLineOnly : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Replaces the renderer's material with a red wireframe one.
        Material lineMat = new Material(Shader.Find("Fate/WireFrame"));
        lineMat.SetColor("_LineColor", Color.red);
        gameObject.GetComponent<Renderer>().material = lineMat;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
