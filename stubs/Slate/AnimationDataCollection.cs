// Stand-in for the Slate cutscene library: the set of animated parameters a keyable element holds.
// Only named as a type by the project.
namespace Slate
{
    public class AnimationDataCollection
    {
    }
}
