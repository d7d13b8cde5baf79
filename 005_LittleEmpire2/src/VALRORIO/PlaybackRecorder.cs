using VALRORIO.Data;
using System.Collections.Generic;

namespace VALRORIO
{
	class PlaybackRecorder
	{

		Playback playback = new Playback ();
		List<Manipulation> list = new List<Manipulation> ();

		public PlaybackRecorder ()
		{
		}

		public void Start (ArmyInfo leftArmy, ArmyInfo rightArmy, int theSeed, BattleMode m)
		{
			playback = new Playback ();
			// Resets the list too, so one recorder can record several fights.
			playback.version = 1;
			playback.gameVersion = Configs.ConfigsManager.Instance.gameVersion;
			playback.randSeed = theSeed;
			playback.mode = m;
			playback.leftArmy = leftArmy;
			playback.rightArmy = rightArmy;
			list.Clear ();
		}

		public void Record (Manipulation m)
		{
			list.Add (m);
		}

		/// <summary>
		/// Snapshots recorded actions into the playback each call.
		/// </summary>
		public Playback GetPlayback ()
		{
			if (playback != null) {
				playback.data = list.ToArray ();
			}
			return playback;
		}
	}

}
