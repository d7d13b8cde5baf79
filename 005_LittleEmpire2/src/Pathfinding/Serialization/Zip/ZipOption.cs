/*
 * A single zip option, Always, which as 0 is also the default.
 */
namespace Pathfinding.Serialization.Zip {
    public enum ZipOption {
        Always
    }
}
