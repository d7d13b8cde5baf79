using System.Threading;

namespace Pathfinding.Util {
	/** @brief Lock-free stack.
	 * This is a lock-free structure and it is therefore very fast to work with.
	 * It is safe to use from different threads. */
	public class LockFreeStack {

		public Path head;

		/** Pushes a item to the top of the stack */
		public void Push (Path p) {
			while (true) {
				p.next = head;
				// p is swapped in only if head still equals p.next. Otherwise another thread
				// pushed first, and the loop retries with the new head.
				Path prevValue = Interlocked.CompareExchange(ref head,p,p.next);
				if (prevValue == p.next) {
					break;
				}
			}
		}

		/** Returns all items in the stack. This will set the stack to empty. */
		public Path PopAll () {
			// Returns the old head, or null if the stack was empty. The remaining items follow
			// through next.
			return Interlocked.Exchange (ref head,null);
		}
	}
}
