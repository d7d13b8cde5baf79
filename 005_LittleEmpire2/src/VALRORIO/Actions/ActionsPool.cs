/*
 * Keeps a free list of WarAction objects for each runtime type so actions can be reused instead of
 * newly built. Allocate pops the most recently recycled instance of the requested type, or
 * constructs one when that list is empty, and Recycle pushes an instance back onto its type's
 * list.
 */
using System;
using System.Collections.Generic;
using VALRORIO.Actions;

namespace VALRORIO.Actions
{
    class ActionsPool
    {
        private Dictionary<Type, List<WarAction>> pool_ = new Dictionary<Type, List<WarAction>>();

        public ActionsPool()
        {
        } // end of constructor ActionsPool

        public T Allocate<T>() where T :WarAction, new()
        {
            Type type = typeof(T);
            List<WarAction> actions;
            // The list for a type is created here on first request, which is also what lets
            // Recycle find a list for that type later.
            pool_.TryGetValue(type, out actions);
            if (actions == null)
            {
                actions = new List<WarAction>();
                pool_[type] = actions;
            }

            T action;
            if (actions.Count > 0)
            {
                // Taking the last element keeps removal from the List cheap, and the instance
                // comes back with whatever state it had when recycled.
                action = (T)actions[actions.Count - 1];
                actions.RemoveAt(actions.Count - 1);
            }
            else
            {
                action = new T();
            }

            return action;
        } // end of method Allocate

        public void Recycle<T>(T action) where T :WarAction
        {
            if (action == null)
            {
                return;
            }

            // The runtime type is used rather than T, so an action recycled through a base-typed
            // reference returns to its concrete type's list. That list must already exist from an
            // earlier Allocate of the type, or the indexer throws KeyNotFoundException.
            List<WarAction> actions = pool_[action.GetType()];
            actions.Add(action);
        } // end of method Recycle

        public void Clear()
        {
            // All lists are dropped, so a type needs a fresh Allocate before Recycle can accept it
            // again.
            pool_.Clear();
        } // end of method Clear

    }
}
