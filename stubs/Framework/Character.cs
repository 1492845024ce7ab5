// Stand-in for the game's Framework.Character: a unit in the world (its id, position and death). The tasks name it
// Framework.Character from inside the NodeCanvas namespace, where Framework is NodeCanvas.Framework, so it lives there.
using UnityEngine;

namespace NodeCanvas.Framework
{
    public class Character
    {
        public long Id;
        public Vector3 Position;
        public bool Dead;
        public bool IsDie() { return Dead; }
    }
}
