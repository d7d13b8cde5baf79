/*
 * Records the player's own units on the battle grid as a PBViewLayout. The layout is saved per
 * user and per actor phase id as a binary file under persistent storage, can be loaded back, and
 * can be flattened into FormationElement entries. GenerateFormantionByActorList reads dummy logic
 * objects from the scene. SaveFormationToDisk serializes a layout, building one that way when none
 * is passed. LoadFormation deserializes it, and ParseDataToFormationList decodes its flat number
 * lists. The layout uses fixed-width records: three ints per warrior (gid, grid index, HP percent)
 * and four longs per hero (uid, gid, grid index, HP percent). Generation and parsing must keep
 * this same field order.
 */
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.view;

using LittleEmpire2.GameLogic.LogicObjs;
using com.zenmera.highlord;
using System.IO;
using LittleEmpire2.Base.ResMgr;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// One decoded unit: its character ids, its grid cell as a single row-major index, and its HP
    /// as a whole percentage.
    /// </summary>
    public class  FormationElement
    {
        public SelectCharacterIDs characterId;
        public int gridIndex;
        public int bloodRate;
        
        public FormationElement(SelectCharacterIDs characterId,int gridIndex,int bloodRate)
        {
            this.characterId = characterId;
            this.gridIndex = gridIndex;
            this.bloodRate = bloodRate;
        }
    }
    
    public class DataSysFormantion : DataSys
    {
        private string localAccountFormationFile;

        private com.zenmera.highlord.DataModelSerializer dataModelSerializer = new com.zenmera.highlord.DataModelSerializer();
        public DataSysFormantion(int id) : base(id)
        {
        }
        
        /// <summary>
        /// Builds persistentDataPath + "record/" + user id + "/" and creates the directory on first
        /// use, so save, load and clear all work inside it. Needs the User data system and its
        /// MainUser to be available.
        /// </summary>
        public string GetLocalAccountFormationPath()
        {
            DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

            string localAccountFormationPath = LittleEmpire2.Base.ResMgr.ResourceMgr.persistentDataPath + "record/" + user.MainUser.userInfo.id + "/";

            if (!Directory.Exists(localAccountFormationPath))
            {
                Directory.CreateDirectory(localAccountFormationPath);
            }

            return localAccountFormationPath;
        }

        /// <summary>
        /// The file is named from the phase id, so phase 7 writes formantion7.data. The layout's
        /// name is always overwritten with the argument, which is empty by default, even when a
        /// layout is passed in.
        /// </summary>
        public void SaveFormationToDisk(int actorPhaseId,com.zenmera.highlordserver.proto.view.PBViewLayout formation = null,string name = "")
        {
            if (formation == null)
            {
                formation = this.GenerateFormantionByActorList();
            }

            formation.name = name;
            string fileName = "formantion";
            fileName += actorPhaseId;
            fileName += ".data";
            string localPath = GetLocalAccountFormationPath() + fileName;

            MemoryStream ms = new MemoryStream(1024 * 2);
            dataModelSerializer.Serialize(ms, formation);
            byte[] bytes = ms.ToArray();
            FileStream fileStream;
            // Truncate empties an existing file, so a shorter layout leaves no trailing bytes from
            // an earlier save.
            if (File.Exists(localPath))
            {
                fileStream = new FileStream(localPath, FileMode.Truncate);
            }
            else
            {
                fileStream = new FileStream(localPath, FileMode.OpenOrCreate);
            }

            fileStream.Write(bytes, 0, bytes.Length);
            fileStream.Flush();
            fileStream.Close();

        }


        //从硬盘中清理布阵信息
        public void ClearFormationFromDisk(int actorPhaseId)
        {
            string fileName = "formantion";
            fileName += actorPhaseId.ToString();
            fileName += ".data";
            string localPath = GetLocalAccountFormationPath() + fileName;

            // File.Delete does not throw when the file is absent, so clearing a phase that was
            // never saved simply does nothing.
            File.Delete(localPath);
        }

        //通过actor phase id返回布阵数据,如果本地没有则返回null
        public PBViewLayout LoadFormation(int actorPhaseId)
        {
            string fileName = "formantion";
            fileName += actorPhaseId.ToString();
            fileName += ".data";
            string localPath = GetLocalAccountFormationPath() + fileName;
            // Returning null here lets callers tell "never saved" apart from a loaded layout.
            if (!File.Exists(localPath))
            {
                return null;
            }
               
            // The existence check above means OpenOrCreate opens the existing file here rather
            // than creating one.
            FileStream formationFile = new FileStream(localPath,FileMode.OpenOrCreate);
            byte[] bytes = new byte[formationFile.Length];
            formationFile.Read(bytes, 0, (int)formationFile.Length);
            MemoryStream ms = new MemoryStream(bytes);
            // The as cast yields null if the deserialized object is not a PBViewLayout.
            PBViewLayout layout = dataModelSerializer.Deserialize(ms, null, typeof(PBViewLayout)) as PBViewLayout;
            formationFile.Flush();
            formationFile.Close();

            return layout;
        }

        public List<FormationElement> ParseDataToFormationList(PBViewLayout layout)
        {
            List<FormationElement> result = new List<FormationElement>();
            List<int> warriorLayoutData = layout.warriorLayoutData;
            List<long> heroLayoutData = layout.heroLayoutData;

            // Steps three at a time: index is the gid, index+1 the grid index, index+2 the HP
            // percent. Warriors get a uid of 0 in SelectCharacterIDs. The list length is expected
            // to be a multiple of three.
            for (int index = 0; index < warriorLayoutData.Count; index = index + 3)
            {
                result.Add(new FormationElement(new SelectCharacterIDs(0, warriorLayoutData[index]), warriorLayoutData[index + 1], warriorLayoutData[index + 2]));
            }

            // Steps four at a time: uid, gid, grid index, HP percent. Every field after the uid is
            // narrowed from long to int. The list length is expected to be a multiple of four.
            for (int index = 0; index < heroLayoutData.Count; index = index + 4)
            {
                result.Add(new FormationElement(new SelectCharacterIDs(heroLayoutData[index], (int)heroLayoutData[index + 1]), (int)heroLayoutData[index + 2], (int)heroLayoutData[index + 3]));
            }

            return result;
        }

        public PBViewLayout GenerateFormantionByActorList()
        {
            PBViewLayout layout = new PBViewLayout();
            layout.heroLayoutData.Clear();
            layout.warriorLayoutData.Clear();

            // Only DUMMY logic objects whose Combat component is a CharacterDataComp flagged
            // IsMyCharacter are recorded. Enemy units and other objects are skipped.
            List<LogicObj> logicObjList = App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.DUMMY);

            foreach (LogicObj logicObj in logicObjList)
            {
                CharacterDataComp compnent = logicObj.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
                if (null != compnent && compnent.IsMyCharacter)
                {
                    if (compnent.index.IsHeroData())
                    {
                        layout.heroLayoutData.Add(compnent.index.uId);
                        layout.heroLayoutData.Add(compnent.index.gId);
                        // Grid index is row-major: y * MAX_X_NUM + x. For example, if MAX_X_NUM
                        // were 10, cell x=3, y=2 would become 23.
                        layout.heroLayoutData.Add(compnent.rect.y * DataSysBattleGrid.MAX_X_NUM + compnent.rect.x);
                        // A unit without a Warrior counts as full HP (100). Otherwise HpPercent is
                        // scaled by 100 and truncated, so 0.456 becomes 45.
                        layout.heroLayoutData.Add(compnent.Warrior == null ? 100 : (int)(compnent.Warrior.HpPercent * 100));
                    }
                    else
                    {
                        layout.warriorLayoutData.Add(compnent.index.gId);
                        layout.warriorLayoutData.Add(compnent.rect.y * DataSysBattleGrid.MAX_X_NUM + compnent.rect.x);
                        layout.warriorLayoutData.Add(compnent.Warrior == null ? 100 : (int)(compnent.Warrior.HpPercent * 100));
                    }
                }
            }

            return layout;
        }
    }
}
