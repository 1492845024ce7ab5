/*
 * Lets Unity's serializer, which does not store dictionaries, save a Dictionary as parallel key
 * and value lists and rebuild it after loading.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Serialization<TKey, TValue>
        : ISerializationCallbackReceiver
{
    [SerializeField]
    private List<TKey> keys;
    [SerializeField]
    private List<TValue> values;

    Dictionary<TKey, TValue> target;
    public Serialization(Dictionary<TKey, TValue> target)
    {
        this.target = target;
    }

    public Dictionary<TKey, TValue> ToDictionary()
    { return target; }

    public void OnBeforeSerialize()
    {
        keys = new List<TKey>(target.Keys);
        values = new List<TValue>(target.Values);
    }

    public void OnAfterDeserialize()
    {
        // If the lists differ in length, the extra entries are dropped. A duplicate key makes Add
        // throw.
        var count = System.Math.Min(keys.Count, values.Count);
        target = new Dictionary<TKey, TValue>(count);
        for (var i = 0; i < count; ++i)
        {
            target.Add(keys[i], values[i]);
        }
    }
}
