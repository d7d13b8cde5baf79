/*
 * Base of the recorded player actions in a battle playback. Each action serializes a leading row
 * [type, frame], and subclasses append their own rows. Load peeks at the type, creates the
 * matching subclass, and lets its SetData consume all of that action's rows, starting from the
 * same leading row. Execute applies the action to a BattleManager.
 */
using System;

namespace VALRORIO.Data
{
	public abstract class Manipulation : PlaybackElem
	{
		public enum Type
		{
			TapSpell,	// 出大招
			Retreat,	// 撤退
			AutoSpell,	// 自动施法
			Timeout,	// 战斗超时退出
		}

		private Manipulation.Type type;
		/// <summary>
		/// Frame is carried through serialization unchanged; besides the property, nothing here
		/// reads it.
		/// </summary>
		private int frame;

		public int Frame
		{
			get { return frame; }
			set { frame = value; }
		}

		public bool IsRetreat
		{
			get
			{
				return type == Manipulation.Type.Retreat;
			}
		}

		protected Manipulation()
		{
		}

		protected Manipulation(Manipulation.Type type)
		{
			this.type = type;
		}

		public override int[][] GetData()
		{
			return new int[][] {new int[] {(int)type, frame}};
		}

		public override void SetData(int[][] datas, ref int index, int vertion)
		{
			int[] data = datas[index++];
			type = (Manipulation.Type)data[0];
			frame = data[1];
		}

		public static Manipulation Load(int[][] datas, ref int index, int version)
		{
			// Reads the row without advancing index, so the subclass's SetData, through the base,
			// reads this same row again.
			int[] data = datas[index];
			Manipulation.Type type = (Manipulation.Type)data[0];
			Manipulation m = null;
			switch (type)
			{
			case Manipulation.Type.TapSpell:
				m = new TapSpellManipulation();
				break;
			case Manipulation.Type.Retreat:
				m = new RetreatManipulation();
				break;
			case Manipulation.Type.AutoSpell:
				m = new AutoSpellManipulation();
				break;
			case Manipulation.Type.Timeout:
				m = new TimeoutManipulation();
				break;
			}
			m.SetData(datas, ref index, version);

			return m;
		}

		public abstract void Execute(BattleManager battleManager);
	}
}
