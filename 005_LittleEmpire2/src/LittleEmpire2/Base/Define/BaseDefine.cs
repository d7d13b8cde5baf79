/*
 * Shared static settings for the game: server and checksum file names, grid names, camera field of
 * view, battle record and local data file names, preference keys, login defaults, a scene name and
 * item IDs with a multiplier. Most members are const, and a const value is compiled into every
 * caller, so changing one means rebuilding the code that uses it. SERVER_LIST_URL, PATCH_COUNT,
 * userInputPosOffsetType and CAMERA_FOV are plain static fields, so other code can reassign them
 * while the game runs.
 */
using UnityEngine;

namespace LittleEmpire2.Base.Define
{
	public class BaseDefine
	{
		// WWW
		public static string SERVER_LIST_URL = "http://patch.example/game/1.1/";
		public const string CHECKSUM_FOLDER = "checksum/";
		public const string BASE_CHECKSUM_FILE_NAME = "basechecksum.txt";
		public const string PATCH_CHECKSUM_FILE_NAME = "pchecksum.txt";
		public const string FORMATION_FOLDER = "formantion";
		public const string ELNOLIN_API = "http://sso.example:82/api/";
		/// <summary>
		/// Starts at Vector2.zero and, unlike the const members, can be reassigned at runtime.
		/// </summary>
		public static Vector2 PATCH_COUNT = Vector2.zero;

		public const float FIELD_SIZE = 35.0f;

		// Screen offset of the touch from the selected character (DataSysCharacter sets it); no height offset is given.
		public static Vector2 userInputPosOffsetType = Vector2.zero;
		public const float CHARACTER_CENTER_OFFSET_Y = 0f;

		// Grid Name
		public const string GRID_NAME = "BattleGrid";
		public const string GRID_ASSIST_NAME = "GridAssist";

		// Skip Verify
		public const bool SKIP_VERIFY = true;

		// Enable Grid Effect
		public const bool EG_EFFECT = true;


		/// <summary>
		/// This is a static field rather than a const, so its value of 50 can be changed while the
		/// game runs.
		/// </summary>
		public static float CAMERA_FOV = 50.0f;

		// Record
		public const bool BATTLE_RECORD = true;

		/// <summary>
		/// The value ends with a slash, so a file name can be appended to it directly to form a
		/// path.
		/// </summary>
		public const string RECORD_DIRECTORY = "record/";

		// local data
		public const string LOCAL_DATA = "local.data";

		public const string PERSIST_CONF_DATA_FILENAME = "conf.data";

		// 回放文件名
		public const string PLAYBACK_FILE_NAME = "playback.dat";

		// pref key
		public const string PREF_KEY_LAST_LOGINED_ACCOUNT_ID = "LastLoginedAccountID";

		/// <summary>
		/// Preference key names must stay the same, or values saved under the old key are no longer
		/// found.
		/// </summary>
		public const string PREF_KEY_LAST_LOGINED_SERVER_ID = "LastLoginedServerID";

		public const string PREF_KEY_CONF_VERSION_ID = "ConfVersionID";

		// default login
		public const string AccountName = "PLACEHOLDER_ACCOUNT";
		
		public const string PassWord = "PLACEHOLDER_PASSWORD";

		// load
		public const string LoadInstanceScene = "InstanceChapterSelectScene";

		// 战斗级别
		public const int FIRST_BATTLE_LEVEL = 0;

		// 新手福利 金币id
		public const int BENEFITS_BATTLE_COIN_ID = 40000223;

		// 新手福利 金币倍数
		public const float BENEFITS_BATTLE_COIN_MULTIPLIER = 1.3f;

		// 代表金币id
		public const int COIN_ID = 40000010;

		// 支付id
		public const int ELNOLIN_PAY_COIN_ID = 40000124;

		public const string GAME_VERSION_1_3_2 = "1.3.2";

		public const string GAME_VERSION_1_3_5 = "1.3.5";
	}
}
