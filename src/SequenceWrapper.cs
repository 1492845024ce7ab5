/*
 * Static pass-throughs for building DOTween sequences: create a sequence, append a tween after the
 * current end, or insert one at a given time.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using SLua;

[CustomLuaClass]
public class SequenceWrapper 
{
    #region Shortcut

    public static Sequence Sequence()
    {
        return DG.Tweening.DOTween.Sequence();
    }

    public static void Append(Sequence sequence, Tween tween)
    {
        sequence.Append(tween);
    }

    /// <summary>
    /// atPosition is a time in seconds within the sequence. The tween may overlap others already
    /// placed there.
    /// </summary>
    public static void Insert(Sequence sequence, float atPosition, Tween t)
    {
        sequence.Insert(atPosition, t);
    }

    #endregion

}
