/*
 * Holds a replayable battle: both armies, the ordered manipulations, and the version, random seed,
 * shard key and battle mode passed in. Decode rebuilds everything from three int[][] blocks, one
 * per army and one for all manipulations, and the Get...Data methods produce the same three
 * blocks. Manipulation rows are flattened into one block, and InitiateManipulations splits them
 * again by letting each Load consume as many rows as its type needs.
 */
using System;
using System.Collections.Generic;

namespace VALRORIO.Data
{
	public class Playback
	{
		public const int CurrentVersion = 1;
		public const int MinVersion = 1; 

		private ArmyInfo leftArmy;
		private ArmyInfo rightArmy;
		private Manipulation[] manipulations;

		private BattleMode battleMode;
		private int version;
		private int randSeed;
		private int shardKey;

		public ArmyInfo LeftArmy
		{
			get { return leftArmy; }
			set { leftArmy = value; }
		}

		public ArmyInfo RightArmy
		{
			get { return rightArmy; }
			set { rightArmy = value; }
		}

		public Manipulation[] Manipulations
		{
			get { return manipulations; }
			set { manipulations = value; }
		}

		public BattleMode BattleMode
		{
			get { return battleMode; }
			internal set { battleMode = value; }
		}

		public int Version
		{
			get { return version; }
			internal set { version = value; }
		}

		public int RandSeed
		{
			get { return randSeed; }
			internal set { randSeed = value; }
		}

		public int ShardKey
		{
			get { return shardKey; }
			internal set { shardKey = value; }
		}

		/// <summary>
		/// True once any manipulation is a Retreat; a null list counts as having none.
		/// </summary>
		public bool HasRetreat
		{
			get
			{
				if (manipulations != null)
				{
					foreach (Manipulation m in manipulations)
					{
						if (m.IsRetreat)
						{
							return true;
						}
					}
				}
				return false;
			}
		}

		public Playback()
		{
		}

		public void Decode(int version, int randSeed, int shardKey, BattleMode battleType, int[][] armyAData, int[][] armyBData, int[][] manipulationData)
		{
			// Version must be set before the armies and manipulations are read, because they
			// receive it.
			Version = version;
			RandSeed = randSeed;
			ShardKey = shardKey;
			BattleMode = battleType;
			leftArmy = new ArmyInfo();
			leftArmy.Initiate(armyAData, Version);
			rightArmy = new ArmyInfo();
			rightArmy.Initiate(armyBData, Version);
			InitiateManipulations(manipulationData);
		}

		public int[][] GetLeftArmyData()
		{
			return leftArmy.GetData();
		}

		public int[][] GetRightArmyData()
		{
			return rightArmy.GetData();
		}

		/// <summary>
		/// Concatenates each manipulation's rows in order: a TapSpell (three rows) followed by a
		/// Retreat (two rows) gives five rows. A null list gives zero rows.
		/// </summary>
		public int[][] GetManipulationsData()
		{
			if (manipulations == null)
			{
				return new int[0][];
			}

			int[][][] array = new int[manipulations.Length][][];
			for (int i = 0; i < manipulations.Length; i++)
			{
				array[i] = manipulations[i].GetData();
			}
			return PlaybackElem.CompactToIntsInts(array);
		}

		private void InitiateManipulations(int[][] manipulationData)
		{
			List<Manipulation> l = new List<Manipulation>();
			int index = 0;
			// Each Load moves index past its own rows, so the loop stops exactly when the rows run
			// out.
			while (index < manipulationData.Length)
			{
				l.Add(Manipulation.Load(manipulationData, ref index, Version));
			}
			manipulations = l.ToArray();
		}
	}
}
