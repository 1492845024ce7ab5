using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


/************ 此段程式目前用於Talent 的Partial **************/
public class ToggleState : MonoBehaviour
{
    GameObject normal;
    Toggle current;
    Image name;
    List<Sprite> sprites;

    void Start()
    {
        normal = transform.Find("Static_Normal").gameObject;
        current = this.GetComponent<Toggle>();
        name = transform.Find("ImageTalent").GetComponent<Image>();
        sprites = transform.Find("ImageTalent").GetComponent<SpriteList>().Sprites;
    }

    public void SetToggleState()
    {
        if (current==null)
        {
            return;
        }
        
        if (current.isOn)
        {
            normal.SetActive(false);
            name.sprite = sprites[1];
        }
        else
        {
            normal.SetActive(true);
            name.sprite = sprites[0];
        }
    }
}
