/*
 * Keeps the player's bag views and id lookups for equipment, gems and items, all built from the
 * main user held by the User data system. ReBuildBagList turns the user's equips, gems and unused
 * items into UIGameItem lists for display, while the Add, Update and Remove methods keep id-keyed
 * dictionaries of equips and gems that callers can replace in full through UpdateEquips and
 * UpdateGems. Item counts and ids are not cached; they are read from the user's item list on each
 * call. Update counts item timers down once per accumulated second, and the tips methods build
 * color-tagged text from config entries.
 */
using System.Collections.Generic;
using protobuf = com.zenmera.highlordserver.proto;
using UnityEngine;

namespace LittleEmpire2.GameLogic.DataSystem
{
    public class DataSysItem : DataSys
    {
        /// <summary>
        /// Seconds gathered since the last timer tick in Update; it is set back to zero once it
        /// passes 1.
        /// </summary>
        private float m_updateTime = 0f;
        /// <summary>
        /// Holds only the user's items whose active flag is 0, and is refilled by ReBuildBagList.
        /// </summary>
        private List<UIGameItem> m_itemList = new List<UIGameItem>();
        /// <summary>
        /// Holds every equip of the user, while the weapon, helmet, armor and decoration lists hold
        /// those whose config type is 1, 3, 2 and 4 respectively, each through its own UIGameItem
        /// instance.
        /// </summary>
        private List<UIGameItem> m_equipList = new List<UIGameItem>();
        private List<UIGameItem> m_weaponList = new List<UIGameItem>();
        private List<UIGameItem> m_helmetList = new List<UIGameItem>();
        private List<UIGameItem> m_armorList = new List<UIGameItem>();
        private List<UIGameItem> m_DecorationList = new List<UIGameItem>();
        private List<UIGameItem> m_gemList = new List<UIGameItem>();
        /// <summary>
        /// Equips keyed by id, separate from the bag lists and changed only through the equip
        /// methods below.
        /// </summary>
        private Dictionary<long, protobuf::view.PBViewEquip> m_equipDic = new Dictionary<long, protobuf::view.PBViewEquip>();


		//宝石
		public Dictionary<long, protobuf::view.PBViewGem> m_gemDic = new Dictionary<long, protobuf::view.PBViewGem>();


        /// <summary>
        /// Passes the type id to DataSys unchanged; every list and dictionary starts empty until
        /// ReBuildBagList or the add and update methods fill it.
        /// </summary>
        public DataSysItem(int iType) : base(iType)
        {
        }

        /// <summary>
        /// The getters hand out the live lists, so a later ReBuildBagList clears and refills lists
        /// a caller already holds.
        /// </summary>
        public List<UIGameItem> GetItemList() { return m_itemList; }
        public List<UIGameItem> GetEquipList() { return m_equipList; }
        public List<UIGameItem> GetWeaponList() { return m_weaponList; }
        public List<UIGameItem> GetHelmetList() { return m_helmetList; }
        public List<UIGameItem> GetArmorList() { return m_armorList; }
        public List<UIGameItem> GetDecorationList() { return m_DecorationList; }
        public List<UIGameItem> GetGemList() { return m_gemList; }

        /// <summary>
        /// Clears all seven lists first, so the rebuild reflects only the current user data and
        /// entries never pile up across calls.
        /// </summary>
        public void ReBuildBagList()
        {
            m_equipList.Clear();
            m_itemList.Clear();
            m_weaponList.Clear();
            m_helmetList.Clear();
            m_armorList.Clear();
            m_DecorationList.Clear();
            m_gemList.Clear();
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            foreach (protobuf::view.PBViewEquip outEquip in dataSysUser.MainUser.equips)
            {
                m_equipList.Add(new UIGameItem(outEquip));

                protobuf::config.PBEquipConf conf = App.CurGame.ConfigManager.GetEquipConf(outEquip.gid);
                // An equip with no config entry, or whose type is outside 1 to 4, lands only in
                // m_equipList.
                if (conf != null)
                {
                    if (conf.type == 1)
                    {
                        m_weaponList.Add(new UIGameItem(outEquip));
                    }
                    else if (conf.type == 3)
                    {
                        m_helmetList.Add(new UIGameItem(outEquip));
                    }
                    else if (conf.type == 2)
                    {
                        m_armorList.Add(new UIGameItem(outEquip));
                    }
                    else if (conf.type == 4)
                    {
                        m_DecorationList.Add(new UIGameItem(outEquip));
                    }
                }
            }
            foreach(protobuf::view.PBViewGem outGem in dataSysUser.MainUser.gem)
            {
                m_gemList.Add(new UIGameItem(outGem));
            }
            foreach (protobuf::view.PBViewItem outItem in dataSysUser.MainUser.items)
            {
                // Items with a nonzero active value are left out here but are still counted by
                // GetItemCount.
                if (outItem.active == 0)
                {
                    m_itemList.Add(new UIGameItem(outItem));
                }
            }
            // Only the item list and the full equip list are sorted; the type lists and the gem
            // list keep the order of the user data.
            m_itemList.Sort();
            m_equipList.Sort();
        }
       

        public override void Update()
        {
            base.Update();
            // Game clock delta is added every frame, and the decrement below fires only in a frame
            // where the total has passed 1.
            m_updateTime += App.GameClock.DeltaTime;
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            foreach (protobuf::view.PBViewItem item in dataSysUser.MainUser.items)
            {
                if (item.leftTime >0)
                {
                    // With frames of 0.4 seconds the total goes 0.4, 0.8, 1.2, and only in the
                    // third frame does each item with time left lose one unit.
                    if (m_updateTime > 1)
                    {
                        item.leftTime--;
                    }
                }
            }
            if (m_updateTime > 1)
            {
                // The reset comes after the loop so every item shares the same tick; the part over
                // 1 (0.2 in the example above) is dropped, not carried over.
                m_updateTime = 0;
            }
        }

        //装备add remove update 
        public void AddEquip(protobuf::view.PBViewEquip equip)
        {
            // A duplicate id is ignored, so the first equip stored under an id stays until
            // UpdateEquip or a remove replaces it.
            if (!m_equipDic.ContainsKey(equip.id))
            {
                m_equipDic.Add(equip.id, equip);
            }
        }
        /// <summary>
        /// Replaces the stored equip or, if the id is new, adds it, so callers need not check
        /// first.
        /// </summary>
        public void UpdateEquip(protobuf::view.PBViewEquip equip)
        {
            if (m_equipDic.ContainsKey(equip.id))
            {
                m_equipDic[equip.id] = equip;
            }
            else
            {
                AddEquip(equip);
            }
        }
        /// <summary>
        /// Does nothing when the id is not stored.
        /// </summary>
        public void RemoveEquip(long equipId)
        {
            if (m_equipDic.ContainsKey(equipId))
            {
                m_equipDic.Remove(equipId);
            }
        }
        public void RemoveEquip(protobuf::view.PBViewEquip equip)
        {
            if (m_equipDic.ContainsKey(equip.id))
            {
                m_equipDic.Remove(equip.id);
            }
        }
        /// <summary>
        /// Returns null rather than throwing when the id is unknown.
        /// </summary>
        public protobuf::view.PBViewEquip GetEquip(long equipID)
        {
            if (m_equipDic.ContainsKey(equipID))
            {
                return m_equipDic[equipID];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the live dictionary, so changes by the caller affect later lookups here.
        /// </summary>
        public Dictionary<long, protobuf::view.PBViewEquip> GetEquipDic()
        {
            return m_equipDic;
        }

        public void UpdateEquips(List<protobuf::view.PBViewEquip> list)
        {
            // Clearing first makes the given list the whole new set; if an id appears twice in it,
            // the first entry is kept.
            m_equipDic.Clear();
            foreach (protobuf::view.PBViewEquip equip in list)
            {
                AddEquip(equip);
            }
        }

        //物品
        public int GetCurHonorCount()
        {
            int count = 0;
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            foreach (protobuf::view.PBViewItem item in dataSysUser.MainUser.items)
            {
                // Adds up every stack with this fixed gid, the same sum GetItemCount gives for
                // that gid.
                if (item.gid == 50000001)
                {
                    count += item.count;
                }
            }
            return count;
        }

        public int GetItemCount(GlobalType itemType)
        {
            // Forwards the enum's integer value as the gid.
            return GetItemCount((int)itemType);
        }
        public int GetItemCount(int gid)
        {
            // Adds up counts across all stacks of the gid, so stacks of 3 and 5 give 8, and no
            // stack gives 0.
            int count = 0;
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            foreach (protobuf::view.PBViewItem item in dataSysUser.MainUser.items)
            {
                if (item.gid == gid)
                {
                    count += item.count;
                }
            }
            return count;
        }
        public long GetItemId(int gid)
        {
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            foreach (protobuf::view.PBViewItem item in dataSysUser.MainUser.items)
            {
                if (item.gid == gid)
                {
                    // Returns the id of the first matching stack only; -1 means the gid was not
                    // found.
                    return item.id;
                }
            }
            return -1;
        }
        public int GetUnUsedItemCount(int gid)
        {
            int count = 0;
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            foreach (protobuf::view.PBViewItem item in dataSysUser.MainUser.items)
            {
                // Unlike GetItemCount, stacks with a nonzero active value are skipped.
                if (item.gid == gid  && item.active == 0)
                {
                    count += item.count;
                }
            }
            return count;
        }

        public protobuf::view.PBViewItem GetCurSkillFragment()
        {
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            foreach (protobuf::view.PBViewItem item in dataSysUser.MainUser.items)
            {
                // Returns the first item with this fixed gid, or null when the user has none.
                if (item.gid == 50000002)
                {
                    return item;
                }
            }
            return null;
        }

       


        //宝石相关

        public void AddGem(protobuf::view.PBViewGem gem)
        {
            // Duplicate gem ids are ignored, keeping the first gem stored.
            if (!m_gemDic.ContainsKey(gem.id))
            {
                m_gemDic.Add(gem.id, gem);
            }
        }

        public protobuf::view.PBViewGem GetGem(long gemId)
        {
            // Searches the user's gem list, not m_gemDic, so a gem known only through AddGem is
            // not found here.
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            foreach (protobuf::view.PBViewGem gem in dataSysUser.MainUser.gem)
            {
                if (gem.id == gemId)
                {
                    return gem;
                }
            }
            return null;
        }


        /// <summary>
        /// Replaces the stored gem or adds it when the id is new.
        /// </summary>
        public void UpdateGem(protobuf::view.PBViewGem gem)
        {
            if (m_gemDic.ContainsKey(gem.id))
            {
                m_gemDic[gem.id] = gem;
            }
            else
            {
                AddGem(gem);
            }
        }
        /// <summary>
        /// Does nothing when the id is not stored.
        /// </summary>
        public void RemoveGem(long gemId)
        {
            if (m_gemDic.ContainsKey(gemId))
            {
                m_gemDic.Remove(gemId);
            }
        }
        public void RemoveGem(protobuf::view.PBViewGem gem)
        {
            if (m_gemDic.ContainsKey(gem.id))
            {
                m_gemDic.Remove(gem.id);
            }
        }

        public void UpdateGems(List<protobuf::view.PBViewGem> list)
        {
            // Clearing first makes the given list the whole new set of gems; a repeated id keeps
            // its first entry.
            m_gemDic.Clear();
            foreach (protobuf::view.PBViewGem gem in list)
            {
                AddGem(gem);
            }
        }

        public string GetEquipTips(long equipId)
        {
            // An unknown id yields a fixed message rather than null, so callers can show the
            // result directly.
            if (!m_equipDic.ContainsKey(equipId))
            {
                return "Not Found Equip";
            }
            protobuf::view.PBViewEquip equip = m_equipDic[equipId];
            return GetEquipTips(equip);
        }

        public string GetEquipTips(protobuf::view.PBViewEquip equip)
        {
            protobuf::config.PBEquipConf conf = App.CurGame.ConfigManager.GetEquipConf(equip.gid);
            // Starts with the quality-1 color, so a quality outside 1 to 5 keeps this default.
            string colors = "FFFFFF";
            switch (conf.quality)
            {
                case 1:
                    colors = "FFFFFF";
                    break;
                case 2:
                    colors = "4eff00";
                    break;
                case 3:
                    colors = "1E90FF";
                    break;
                case 4:
                    colors = "9400D3";
                    break;
                case 5:
                    colors = "FF7F00";
                    break;
            }
            // Text is marked up with bracketed hex colors, each closed by [-], one line per field.
            string strInfo = "[" + colors + "]" + conf.nameId + "[-]" + "\n";
            // The shown level is the stored level plus one, so level 0 shows as Level  1.
            strInfo += "[FF7F00]" + "Level  " + (equip.level + 1) + "[-]\n";
            strInfo += "[8470FF]Type  ";
            // Only types 1, 2 and 3 get a name and the closing tag with line break after the Type
            // label.
            if (conf.type == 1)
            {
                strInfo += "Weapon" + "[-]\n";
            }
            else if (conf.type == 2)
            {
                strInfo += "Armor" + "[-]\n";
            }
            else if (conf.type == 3)
            {
                strInfo += "Decorations" + "[-]\n";
            }
            // The gem slot line appears only when the config gives a nonzero slot count.
            if (conf.gemSlot != 0)
            {
                strInfo += "[4eff00]GemSlot [-]" + " [FFFFFF]" + conf.gemSlot +  "[-]\n";
            }
            return strInfo;
        }

        public string GetGemTips(protobuf::view.PBViewGem gem)
        {
            // Gives a name line followed by the description, with no trailing line break.
            protobuf::config.PBGemConf conf = App.CurGame.ConfigManager.GetGemConf(gem.gid);
            string strInfo = "[FFFFFF]" + conf.nameId + "[-]" + "\n";
            strInfo += "[1C86EE]" + conf.description + "[-]";
            return strInfo;
        }

        public string GetItemTips(protobuf::view.PBViewItem item)
        {
            protobuf::config.PBItemConf conf = App.CurGame.ConfigManager.GetItemConf(item.gid);
            string strInfo = "[FFFFFF]" + conf.nameId + "[-]" + "\n";
            strInfo += "[FF7F00]" + "UseLevel  " + conf.useLevel + "[-]" + "\n";
            // The sell price shown is the count of the first entry in the config's sellPrice list.
            strInfo += "[4eff00]" + "SellPrice " + "[-]" + " [FFFFFF]" + conf.sellPrice[0].count + "[-]" + "\n";
            strInfo += "[1C86EE]" + conf.desc + "[-]";
            return strInfo;

        }
    }
}//命名空间结束
