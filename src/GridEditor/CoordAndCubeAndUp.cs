/*
 * Immutable flood-fill entry holding a grid cell, the cube's index in that cell's stack, the cube
 * itself, and the bottom height of the cube above it, which is float.MaxValue for a top cube.
 */
namespace GridEditor
{
    public class CoordAndCubeAndUp<ACube>
        where ACube : AbstractCube
    {
        public readonly ushort GridX;
        public readonly ushort GridZ;
        public readonly int IndexOfCubeList;
        public readonly ACube Cube;
        public readonly float UpBottomY;

        public CoordAndCubeAndUp(ushort gridX, ushort gridZ, int indexOfCubeList, ACube cube, float upBottomY)
        {
            this.GridX = gridX;
            this.GridZ = gridZ;
            this.IndexOfCubeList = indexOfCubeList;
            this.Cube = cube;
            this.UpBottomY = upBottomY;
        }
    }
}
