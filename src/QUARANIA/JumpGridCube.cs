/*
 * Immutable record of a jump id, a grid cell, the cube in it and a jump cost, all set once by the
 * constructor.
 */
namespace QUARANIA
{
	public class JumpGridCube
	{
		public readonly int Jumpid;

		public readonly int GridX;

		public readonly int GridZ;

		public readonly GridCube Cube;

		public readonly int JumpCost;

		public JumpGridCube(int jumpid, int gridX, int gridZ, GridCube cube, int jumpCost)
		{
			this.Jumpid = jumpid;
			this.GridX = gridX;
			this.GridZ = gridZ;
			this.Cube = cube;
			this.JumpCost = jumpCost;
		}
	}
}
