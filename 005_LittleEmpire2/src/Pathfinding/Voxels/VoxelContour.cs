/*
 * Voxel contour data: a vertex count, verts and rverts int arrays, and reg and area ints.
 */
namespace Pathfinding.Voxels {
    public struct VoxelContour {
        public int nverts;
        public int[] verts;
        public int[] rverts;
        public int reg;
        public int area;
    }
}
