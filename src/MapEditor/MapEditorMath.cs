/*
 * Declares the MapEditorMath class, which has no members.
 */
using UnityEngine;

namespace MapEditor
{
    public class MapEditorMath
    {
    }
}
