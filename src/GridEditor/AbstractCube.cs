/*
 * Base type for stacked cubes with settable top and bottom heights.
 */
namespace GridEditor
{
    public abstract class AbstractCube
    {
        public abstract float TopY { get; set; }
        public abstract float BottomY { get; set; }
    }
}
