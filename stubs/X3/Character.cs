// Stand-in for the game's character layer (X3.Character): the character manager and its CG player, which keeps
// the CGs it was asked to play (none is shown).
using System.Collections.Generic;

namespace X3.Character
{
    public class CharacterManager
    {
        public static CharacterManager Instance = new CharacterManager();
        public readonly CGPlayer CG = new CGPlayer();
    }

    public class CGPlayer
    {
        /// <summary>The (hero id, CG id) pairs played, in order.</summary>
        public readonly List<KeyValuePair<long, int>> Played = new List<KeyValuePair<long, int>>();
        public void Play(long heroId, int cgId) { Played.Add(new KeyValuePair<long, int>(heroId, cgId)); }
    }
}
