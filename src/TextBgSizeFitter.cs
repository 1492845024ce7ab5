using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;


#if ENABLE_LUA
[SLua.CustomLuaClassAttribute]
#endif
/// <summary>
/// 讓文本的底圖, 自適應文字的內容
/// </summary>
public class TextBgSizeFitter : MonoBehaviour
{
    //長的寬度(內文不超過)
    public float DefaultWidth;
    //文本長條圖, 左右或上下邊緣到內容的padding
    public float PaddingLeftAndRight;
    public float PaddingTopAndBottom;
    //文本長條圖物件
    public Transform TextBg;
    //文本物件
    public Text TargetText;

    //Container會吃到這個最小高度
    public float DefaultHeightForContainer;
    //要Fit的Container
    public Transform Container;
    //確保各個在此Cntainer內的LayoutElement是沒有的, 透過此Script設定
    public float ContainerHeight;
    public List<RectTransform> RectsInContainer;
    public float Space;

    public float MAX_HEIGT = 100;
    
    public void SizeFitter()
    {
        RectTransform rectBg = TextBg.GetComponent<RectTransform>();
        RectTransform rectText = TargetText.transform.GetComponent<RectTransform>();
        rectText.sizeDelta = new Vector2(DefaultWidth, 0);
        float H = TargetText.preferredHeight > MAX_HEIGT? MAX_HEIGT : TargetText.preferredHeight;
        
        if (TargetText.preferredWidth <= DefaultWidth)
        {
            rectBg.sizeDelta = new Vector2(TargetText.preferredWidth + PaddingLeftAndRight, H + PaddingTopAndBottom);
            rectText.sizeDelta = new Vector2(TargetText.preferredWidth, TargetText.preferredHeight);
        }
        else
        {
            rectBg.sizeDelta = new Vector2(DefaultWidth + PaddingLeftAndRight, H + PaddingTopAndBottom);
            rectText.sizeDelta = new Vector2(DefaultWidth, TargetText.preferredHeight);
        }
    }

    /// <summary>
    /// 呼叫兩次!!! 第一次可能是各個Rect不正確
    /// </summary>
    public void ContainerSizeFitter() 
    {
        if (TargetText.preferredWidth <= DefaultWidth)
        {
            Container.GetComponent<LayoutElement>().preferredHeight = DefaultHeightForContainer;
        }
        else
        {
            //改為加總的方式
            float H = Space;
            foreach (RectTransform rect in RectsInContainer)
            {                
                H += rect.rect.height;
            }
            Container.GetComponent<LayoutElement>().preferredHeight = H;
        }
        ContainerHeight = Container.GetComponent<LayoutElement>().preferredHeight;
    }
}
