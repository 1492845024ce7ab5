// Stand-in for the game's network layer (X3.Network): CoolDownFinish imports the namespace and uses
// nothing from it.
namespace X3.Network
{
}
