/*
 * Lua picks one of Sprites by its position in the list, and it replaces the sprite shown by this
 * object's Image.
 */
using SLua;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 一组可切换的图片,SetSpriteIndex把同节点Image换成第index张
/// </summary>
[CustomLuaClass]
public class SpriteList : MonoBehaviour
{
    public List<Sprite> Sprites = new List<Sprite>();

    public void SetSpriteIndex(int index)
    {
        // The index must lie in 0 to Sprites.Count - 1, and this object must carry an Image.
        GetComponent<Image>().sprite = Sprites[index];
    }
}
