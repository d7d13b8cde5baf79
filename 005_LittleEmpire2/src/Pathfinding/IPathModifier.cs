/*
 * A path modifier contract: input and output ModifierData, a settable priority, and hooks to
 * pre-process a Path and apply changes to it.
 */
using UnityEngine;

namespace Pathfinding {
    public interface IPathModifier {
        ModifierData input { get; }
        ModifierData output { get; }
        int priority { get; set; }
        void ApplyOriginal(Path p);
        void Apply(Path p, ModifierData source);
        void PreProcess(Path p);
    }
}
