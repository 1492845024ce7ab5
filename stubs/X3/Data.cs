// Stand-in for the game's data layer (X3.Data): the world's heroes by id and a fighter's attributes.
using System.Collections.Generic;
using GameLogic;

namespace X3.Data
{
    public class DataWorld
    {
        public static DataWorld Instance = new DataWorld();

        public readonly Dictionary<long, FightHero> Heroes = new Dictionary<long, FightHero>();

        public FightHero GetHero(long id)
        {
            FightHero hero;
            return Heroes.TryGetValue(id, out hero) ? hero : null;
        }
    }

    public enum HeroAttrIndex { HP }

    public class HeroAttribute
    {
        public readonly Dictionary<HeroAttrIndex, int> Values = new Dictionary<HeroAttrIndex, int>();

        public int GetAttr(HeroAttrIndex index)
        {
            int value;
            return Values.TryGetValue(index, out value) ? value : 0;
        }
    }
}
