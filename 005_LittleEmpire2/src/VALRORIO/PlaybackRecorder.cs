/*
 * Collects a battle's starting data and each manipulation into a Playback, with exactly the fields
 * that PlaybackPlayer reads back.
 */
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
			// Each Start makes a fresh Playback and empties the list.
			playback = new Playback ();
			playback.Version = 1;
			playback.ShardKey = Configs.ConfigsManager.Instance.ConfigVersion;
			playback.RandSeed = theSeed;
			playback.BattleMode = m;
			playback.LeftArmy = leftArmy;
			playback.RightArmy = rightArmy;
			list.Clear ();
		}

		public void Record (Manipulation m)
		{
			list.Add (m);
		}

		public Playback GetPlayback ()
		{
			if (playback != null) {
				// Copies the list into a new array on each call, so later records show up only in
				// later calls.
				playback.Manipulations = list.ToArray ();
			}
			return playback;
		}
	}

}
