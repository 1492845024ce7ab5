// Stand-in for the game's shared constants (Cylenex): the common attack's skill id.
namespace Cylenex
{
    public static class Constants
    {
        public const int CommonAttack = 1;
    }
}
