/*
 * Mirrors the on/off state of the Toggle on this object onto other UI. Listed objects are shown or
 * hidden, an image's sprite is swapped, and the label's text, outline and shadow colors can each
 * switch between an on and an off value. The Toggle is fetched once in Awake, and nothing changes
 * until SetToggleState is called, so it has to be invoked after Awake and after each change of the
 * toggle.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class ToggleHelper : MonoBehaviour
{
    //用于显示和隐藏其他UI元素
    public Image Image;
    public Sprite OnSprite;
    public Sprite OffSprite;
    public List<GameObject> ShowList;
    public List<GameObject> HideList;

    public Text Text;    //按键文字
    public bool ChangeTextColor;    //文字颜色
    public Color OnTextColor;
    public Color OffTextColor;

    public bool ChangeOutlineColor;  //文字描边Outline
    public Color OnOutlineColor;
    public Color OffOutlineColor;

    public bool ChangeShadowColor;  //文字阴影Shadow
    public Color OnShadowColor;
    public Color OffShadowColor;

    private Toggle Toggle;

    void Awake()
    {
        Toggle = GetComponent<Toggle>();
    }

    /// <summary>
    /// Does nothing when no Toggle was found. Otherwise every non-null entry of both lists is set,
    /// and HideList is applied second, so an object placed in both lists ends in the state HideList
    /// gives it.
    /// </summary>
    public void SetToggleState()
    {
        if (Toggle != null)
        {
            //在开启状态下显示目标,背景图用另一张
            for (int i = 0; i < ShowList.Count; i++)
            {
                GameObject go = ShowList[i];
                if (go != null)
                {
                    go.SetActive(Toggle.isOn);
                }
            }

            //在开启状态下关闭目标,背景图用另一张
            for (int i = 0; i < HideList.Count; i++)
            {
                GameObject go = HideList[i];
                if (go != null)
                {
                    go.SetActive(!Toggle.isOn);
                }
            }

            // If the sprite for the current state is null, the existing sprite is left in place
            // rather than cleared.
            if (Image != null)
            {
                if (Toggle.isOn && OnSprite!=null)
                {
                    Image.sprite = OnSprite;
                }
                else if (!Toggle.isOn && OffSprite!=null)
                {
                    Image.sprite = OffSprite;
                }
            }

            if (Text != null)
            {
                // 文字颜色
                if (ChangeTextColor)
                {
                    if (Toggle.isOn)
                    {
                        Text.color = OnTextColor;
                    }
                    else
                    {
                        Text.color = OffTextColor;
                    }
                }

                // 文件描边色
                if (ChangeOutlineColor && Text.transform.GetComponent<Outline>() != null)
                {
                    if (Toggle.isOn)
                    {
                        Text.transform.GetComponent<Outline>().effectColor = OnOutlineColor;
                    }
                    else
                    {
                        Text.transform.GetComponent<Outline>().effectColor = OffOutlineColor;
                    }
                }

                //文字阴影色
                if (ChangeShadowColor && Text.transform.GetComponent<Shadow>() != null)
                {
                    if (Toggle.isOn)
                    {
                        Text.transform.GetComponent<Shadow>().effectColor = OnShadowColor;
                    }
                    else
                    {
                        Text.transform.GetComponent<Shadow>().effectColor = OffShadowColor;
                    }
                }
                
            }
        }
    }
}
