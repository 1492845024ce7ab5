/*
 * Swaps a talent entry's look with its Toggle. When on, the "Static_Normal" child is hidden and
 * the "ImageTalent" child shows the second sprite of its SpriteList; when off, it shows the first.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


/************ 此段程式目前用於Talent 的Partial **************/
public class ToggleState : MonoBehaviour
{
    GameObject normal;
    Toggle current;
    Image talentImage;
    List<Sprite> sprites;

    void Start()
    {
        normal = transform.Find("Static_Normal").gameObject;
        current = this.GetComponent<Toggle>();
        talentImage = transform.Find("ImageTalent").GetComponent<Image>();
        sprites = transform.Find("ImageTalent").GetComponent<SpriteList>().Sprites;
    }

    /// <summary>
    /// Returns early if Start has not yet cached the Toggle. The sprite list needs at least two
    /// entries.
    /// </summary>
    public void SetToggleState()
    {
        if (current==null)
        {
            return;
        }
        
        if (current.isOn)
        {
            normal.SetActive(false);
            talentImage.sprite = sprites[1];
        }
        else
        {
            normal.SetActive(true);
            talentImage.sprite = sprites[0];
        }
    }
}
