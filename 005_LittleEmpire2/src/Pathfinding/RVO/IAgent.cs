/*
 * A contract for a Pathfinding.RVO agent: position and velocity state, size, speed and horizon
 * settings, layer masks, debug and neighbour limits, and a teleport.
 */
using UnityEngine;

namespace Pathfinding.RVO {
    public interface IAgent {
        /// <summary>
        /// Get-only here, unlike Position, which callers can also set.
        /// </summary>
        Vector3 InterpolatedPosition { get; }

        Vector3 Position { get; set; }

        Vector3 DesiredVelocity { get; set; }

        Vector3 Velocity { get; set; }

        bool Locked { get; set; }

        float Radius { get; set; }

        float Height { get; set; }

        float MaxSpeed { get; set; }

        float NeighbourDist { get; set; }

        float AgentTimeHorizon { get; set; }

        float ObstacleTimeHorizon { get; set; }

        global::Pathfinding.RVO.RVOLayer Layer { get; set; }

        global::Pathfinding.RVO.RVOLayer CollidesWith { get; set; }

        bool DebugDraw { get; set; }

        int MaxNeighbours { get; set; }

        /// <summary>
        /// Get-only: callers can read this list but cannot assign a new one.
        /// </summary>
        System.Collections.Generic.List<ObstacleVertex> NeighbourObstacles { get; }

        void Teleport(Vector3 pos);
    }
}
