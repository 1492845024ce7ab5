/*
 * Defines a MonoBehaviour with no fields or methods of its own.
 */
using UnityEngine;

namespace QUARANIA
{
    public class SearchResultMarker : MonoBehaviour
    {

    }
}
