/*
 * Replays a recorded battle. Prepare loads both armies with the recorded seed and mode and queues
 * the manipulations; Update posts each one once its frame is reached.
 */
using VALRORIO.Data;

namespace VALRORIO
{
	class PlaybackPlayer
	{
		Data.Playback playback;
		BattleManager bm;

		Utils.CompactArray<Data.Manipulation> ManipulationArray = new Utils.CompactArray<Data.Manipulation> ();

		public PlaybackPlayer (Data.Playback playback)
		{
			this.playback = playback;
		}

		public void Prepare (BattleManager bm)
		{
			this.bm = bm;
			bm.LoadArmy (playback.LeftArmy, playback.RightArmy, playback.RandSeed, playback.BattleMode);
			ManipulationArray.Clear ();
			ManipulationArray.AddRange (playback.Manipulations);
		}

		public void Update (int frame)
		{
			bool compact = false;
			int max = ManipulationArray.Count;
			// Stops at the first manipulation whose frame is still ahead, so the queue must be in
			// frame order. Example: frames 3, 5, 9 at frame 5 post 3 and 5 and leave 9 queued.
			for (int i = 0; i < max; i++) {
				Manipulation o = ManipulationArray.Get (i);
				if (o != null) {
					if (o.Frame <= frame) {
						bm.PostManipulationInternal (o);
						ManipulationArray.SetNull (i);
						compact = true;
					} else {
						break;
					}
				}
			}
			if (compact) {
				ManipulationArray.Compact ();
			}
		}




	}

}
