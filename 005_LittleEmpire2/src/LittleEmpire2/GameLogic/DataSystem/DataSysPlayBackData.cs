/*
 * Holds battle playback data in static slots, one or two per battle type (the fight and the last
 * result), along with side lists for sweeps, expeditions and heroes. GetPlayback and
 * GetResultPlayback map a Battle3DState battle type to a slot, and unknown types give null. Each
 * instance picks a record folder for the running platform when it is built. It then saves
 * PlaybackData there and loads it back as length-prefixed protobuf records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using VALRORIO.Data;
using com.zenmera.highlord;
using ProtoBuf;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.DataSystem
{
    public class DataSysPlayBackData : DataSys
    {
        #region playback data
        public static PBViewPVPOpponent enemyData = null;
        public static int enemyIndex;

        /// <summary>
        /// The arena, loot and battle-report slots are returned by both getters, so each of those
        /// battle types has a single slot.
        /// </summary>
        public static PlaybackData arenaFightData = null;   //竞技场
        public static PlaybackData expandBattleResultData = null;   //远征，上次的结果数据
        public static PlaybackData expandFightData = null;  //远征战斗
        public static PlaybackData instanceBattleResultData = null;   //副本，上次的结果数据
        public static PlaybackData instanceFightData = null; //副本最近战斗
        public static PlaybackData raidBattleResultData = null;
        public static PlaybackData raidFightData = null;
        public static PlaybackData eliteBattleResultData = null;    //精英副本，上次的结果数据
        public static PlaybackData eliteFightData = null;           //精英副本战斗
        public static PlaybackData lootResultData = null;   //掠夺的结果数据
        public static PlaybackData crusadeFightData = null;         // 出征战斗数据
        public static PlaybackData crusadeResultData = null;        //出征结果数据
        public static PlaybackData battleReportFightData = null; //战报战斗
        /// <summary>
        /// Together with raidPassedLevels, the queues and expandNewStatueReward, these are static
        /// state that ClearPlayBackData leaves untouched.
        /// </summary>
        public static List<int> expandPassedLevels = new List<int>();   //本次战场套中通过的小关Id
        public static List<int> raidPassedLevels = new List<int>();   //本次战场套中通过的小关Id
        public static List<long> raidForceIDQueue = new List<long>();   //本次扫荡怪物组Id
        public static int expandNewStatueReward = 0;    //本次战场套，开启了几个新的战场(奖励雕像个数)
        public static List<long> eliteRaidForceIDQueue = new List<long>();   //本次精英副本扫荡怪物组Id
        public static List<int> eliteRaidResult = new List<int>();
        public static int instanceIdInUsing;    // the instance level the last prepare asked for
        public static List<long> involvedHeroAttributeChangeRecords_ = new List<long>();   // the fight's heroes, four values each
        public static List<int> s_arenaPlayBackHoldIds = new List<int>();
        public static List<int> LootBackDatas = new List<int>();   // a loot opponent's extra heroes; the grab fight reply has none
        public static List<long> FriendIds = new List<long>();     // the crusade fight's friends and their heroes
        public static List<int> FriendHeros = new List<int>();

        #endregion  playback data

        /// <summary>
        /// Set once by InitRecordPath from the constructor and always ends in "record/", so file
        /// names are appended straight onto it.
        /// </summary>
        private string _recordPath;

        private DataModelSerializer _dataSerializer = new DataModelSerializer();

        public DataSysPlayBackData(int aSysID) : base(aSysID) 
        {
            InitRecordPath();
        }

        /// <summary>
        /// Returns the slot GetPlayback chooses for the battle type; any type not listed returns
        /// null.
        /// </summary>
        public static PlaybackData GetPlayback(Battle3DState.EBattleType type)
        {
            switch (type)
            {
                case Battle3DState.EBattleType.eArena:
                    return arenaFightData;
                case Battle3DState.EBattleType.eExpand:
                    return expandBattleResultData;
                case Battle3DState.EBattleType.eLoot:
                    return lootResultData; 
                case Battle3DState.EBattleType.eInstance:
                    return instanceFightData;
                case Battle3DState.EBattleType.eRaidInstance:
                    return raidFightData;
                case Battle3DState.EBattleType.eEliteInstance:
                    return eliteFightData;                 
                case Battle3DState.EBattleType.eCrusade:
                    return crusadeFightData;  
                case Battle3DState.EBattleType.eBattleReport:
                    return battleReportFightData;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Only the arena, expedition result, loot, crusade fight and battle report slots are
        /// cleared. The instance, raid, elite, expedition fight and crusade result slots and every
        /// list keep their contents.
        /// </summary>
        public static void ClearPlayBackData()
        {
            arenaFightData = null;
            expandBattleResultData = null;
            lootResultData = null;
            crusadeFightData = null;
            battleReportFightData = null;
        }
        /// <summary>
        /// Same battle types as GetPlayback, but for instance, raid, elite and crusade it returns
        /// the stored result instead of the fight.
        /// </summary>
        public static PlaybackData GetResultPlayback(Battle3DState.EBattleType type)
        {
            switch (type)
            {
                case Battle3DState.EBattleType.eArena:
                    return arenaFightData;
                case Battle3DState.EBattleType.eExpand:
                    return expandFightData;
                case Battle3DState.EBattleType.eLoot:
                    return lootResultData; 
                case Battle3DState.EBattleType.eInstance:
                    return instanceBattleResultData;
                case Battle3DState.EBattleType.eRaidInstance:
                    return raidBattleResultData;
                case Battle3DState.EBattleType.eEliteInstance:
                    return eliteBattleResultData;
                case Battle3DState.EBattleType.eCrusade:
                    return crusadeResultData;
                case Battle3DState.EBattleType.eBattleReport:
                    return battleReportFightData;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Editor, desktop, web and unlisted platforms use a "res" folder next to the data folder.
        /// iPhone and Android use the writable persistent data path instead.
        /// </summary>
        public void InitRecordPath()
        {
            switch (UnityEngine.Application.platform)
            {
                case UnityEngine.RuntimePlatform.OSXEditor:
                case UnityEngine.RuntimePlatform.WindowsEditor:
                    _recordPath = UnityEngine.Application.dataPath + "/../res/";
                    break;
                case UnityEngine.RuntimePlatform.OSXPlayer:
                case UnityEngine.RuntimePlatform.WindowsPlayer:
                    _recordPath = UnityEngine.Application.dataPath + "/../res/";
                    break;
                case UnityEngine.RuntimePlatform.OSXWebPlayer:
                case UnityEngine.RuntimePlatform.WindowsWebPlayer:
                    _recordPath = UnityEngine.Application.dataPath + "/../res/";
                    break;
                case UnityEngine.RuntimePlatform.IPhonePlayer:
                    _recordPath = UnityEngine.Application.persistentDataPath + "/";
                    break;
                case UnityEngine.RuntimePlatform.Android:
                    _recordPath = UnityEngine.Application.persistentDataPath + "/";
                    break;
                default:
                    _recordPath = UnityEngine.Application.dataPath + "/../res/";
                    break;
            }
            _recordPath += "record/";
            // CreateDirectory also makes any missing parent folders, so later saves can open files
            // in this folder directly.
            if (!System.IO.Directory.Exists(_recordPath))
            {
                System.IO.Directory.CreateDirectory(_recordPath);
            }
        }

        /// <summary>
        /// Builds the file name from the battle name with spaces turned into "_" and colons into
        /// "-", then adds "playback.dat" with no separator. For example, "Boss Fight:2" becomes
        /// "Boss_Fight-2playback.dat".
        /// </summary>
        public void SavePlayBackData(PlaybackData toSaveData, string aBattleName)
        {
            string filename = _recordPath + aBattleName.Replace(" ", "_").Replace(":","-") + "playback.dat";
            MemoryStream ms = new MemoryStream(2048);
            // Writes one record with a Base128 length prefix and field 0, the same style that
            // LoadPlayBackData reads back.
            _dataSerializer.SerializeWithLengthPrefix(ms, toSaveData, typeof(PlaybackData), PrefixStyle.Base128, 0);

            byte[] data = ms.ToArray();

            FileStream savefs;
            // Truncate empties an existing file first, so a shorter save leaves no bytes from the
            // old one behind.
            if(File.Exists(filename))
            {
                savefs = new FileStream(filename, System.IO.FileMode.Truncate);
            }
            else
            {
                savefs = new FileStream(filename, System.IO.FileMode.OpenOrCreate);
            }
            savefs.Write(data, 0, data.Length);
            savefs.Flush();
            savefs.Close();
        }

        /// <summary>
        /// Reads the fixed file "playback.dat" in the record folder, walks every length-prefixed
        /// record in it and returns the last. Returns null when the file is missing or holds no
        /// records.
        /// </summary>
        public PlaybackData LoadPlayBackData()
        {
            PlaybackData data = null;
            string filename = _recordPath + "playback.dat";
            if (File.Exists(filename))
            {
                FileStream fs = new FileStream(filename, System.IO.FileMode.OpenOrCreate);
                // The whole file is read into memory before it is parsed.
                byte[] filedata = new byte[fs.Length];
                fs.Read(filedata, 0, (int)fs.Length);
                MemoryStream ms = new MemoryStream(filedata);
                foreach (PlaybackData playbackData in _dataSerializer.DeserializeItems<PlaybackData>(ms, PrefixStyle.Base128, 0))
                {
                    data = playbackData;
                }
                fs.Flush();
                fs.Close();

            }
            return data;
        }
    }
}
