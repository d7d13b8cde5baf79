/*
 * Voxel mesh data: Int3 vertices and an int tris array.
 */
using Pathfinding.Util;

namespace Pathfinding.Voxels {
    public struct VoxelMesh {
        public Int3[] verts;
        public int[] tris;
    }
}
