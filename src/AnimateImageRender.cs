/*
 * Instantiates prefabs loaded from Resources as children of this object and keeps them in
 * m_AnimatesObj. Each one's size is stored at the same index in m_AnimatesSize. Callers add
 * entries with AddAnimate, then use showAni and PosAnimate, which defer their work to the end of
 * the frame through coroutines. clear destroys every instance and empties both lists, and
 * OnDestroy calls it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;
using System.Collections;
using System.Collections.Generic;
using System;

public class AnimateImageRender : MonoBehaviour 
{
    public List<Vector2> m_AnimatesSize = new List<Vector2>();
    public List<GameObject> m_AnimatesObj = new List<GameObject>();
	
    public void AddAnimate( string new_name, float size, float width)
    {
        // The stored width is size times width and the height is size. For example, size 20 and
        // width 1.5 give (30, 20).
        m_AnimatesSize.Insert(m_AnimatesSize.Count, new Vector2(size * width, size));
        
        string new_path = RichTextProcess.GetAnimateFilePath(new_name);
        GameObject prefab = Resources.Load<GameObject>(new_path);
		
        GameObject emoticon = GameObject.Instantiate(prefab);
        m_AnimatesObj.Insert(m_AnimatesObj.Count, emoticon);

        emoticon.layer = this.gameObject.layer;
        RectTransform rect = emoticon.transform as RectTransform;
        if (rect)
        {
            rect.sizeDelta = new Vector2(size * width, size);
            rect.SetParent(this.gameObject.transform);
            rect.localPosition = Vector3.zero;
            rect.localRotation = Quaternion.identity;
            rect.localScale = Vector3.one;
        }
        else
        {
            Transform trans = emoticon.transform;
            trans.SetParent(this.gameObject.transform);
            trans.localPosition = Vector3.zero;
            trans.localRotation = Quaternion.identity;
            trans.localScale = Vector3.one;
        }        
    }
	
    public void showAni(int index)
    {
        StartCoroutine("syncShow", index);
    }
	
    IEnumerator syncShow(int index)
    {
        yield return new WaitForEndOfFrame();
		
        for (int i = 0; i < m_AnimatesObj.Count; i++)
        {
            // Objects with an index below the argument are shown and the rest are hidden, so
            // showAni(2) activates entries 0 and 1 only.
            m_AnimatesObj[i].SetActive((i < index));
        }
    }
    
    public void PosAnimate(int index, Vector2 pos)
    {
        StartCoroutine(syncPos(index, pos));
    }

    IEnumerator syncPos(int index, Vector2 pos)
    {
        yield return new WaitForEndOfFrame();
        GameObject go = m_AnimatesObj[index];
        RectTransform rect = go.transform as RectTransform;
        if (rect)
        {
            // pos is moved by half the size on each axis. For example, pos (10, 20) with sizeDelta
            // (40, 20) gives an anchoredPosition of (30, 30).
            rect.anchoredPosition = new Vector2(pos.x + rect.sizeDelta.x * 0.5f, pos.y + rect.sizeDelta.y * 0.5f);
        }
        else
        {
            Vector2 size = m_AnimatesSize[index];			
            // Without a RectTransform, the size stored by AddAnimate supplies the half-size
            // offset. The point goes through the parent's TransformPoint and then the main
            // camera's ScreenToWorldPoint, and its depth is forced to zero.
            Vector3 p = go.transform.parent.TransformPoint(new Vector3(pos.x + size.x * 0.5f, pos.y+size.y * 0.5f, 0));
            
            Vector3 nextPos = Camera.main.ScreenToWorldPoint(p);
            nextPos.z = 0;
            go.transform.position = nextPos;         
        }
    }

    public void clear()
    {
        int tlength = m_AnimatesObj.Count;
        for (int i = 0; i < tlength; i++)
        {
            GameObject.Destroy(m_AnimatesObj[i]);
        }
        m_AnimatesObj.Clear();
        m_AnimatesSize.Clear();
    }

    void Start () 
    {
    
    }

    // Update is called once per frame
    void Update () 
    {
      
    }

    void OnDestroy()
    {
        this.clear();
    }
}
