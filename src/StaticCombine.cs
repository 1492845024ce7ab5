/*
 * On Start, combines the meshes under this object for static batching, with this object as the
 * root.
 */
using UnityEngine;
using System.Diagnostics;

public class StaticCombine : MonoBehaviour
{

    // Use this for initialization
    void Awake()
    {

    }

    void Start()
    {
        Combine();
    }

    private void Combine()
    {
        var sp = new Stopwatch();
        sp.Start();
        StaticBatchingUtility.Combine(gameObject);
    }

}
