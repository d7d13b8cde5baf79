/*
 * Keeps the list of items chosen for consumption during artifact enhancement or absorption, capped
 * at INPUT_LIMIT entries, and shows their count and total experience. List rows call the Add and
 * Remove overloads. These wrap an artifact or equip into a SelectedEntry of id and type and
 * refresh both labels after each change. The experience total is computed again on every refresh
 * by looking up each id first among the user's artifacts and then among equips.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Text;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.DataSystem;

/// <summary>
/// Container to record artifact enhance/absorb input.
/// </summary>
public class EnhanceInputSelectionContainter : MonoBehaviour
{
    /// <summary>
    /// Six entries; IsFull reports true at this count, and AddSelectedEntry refuses any more.
    /// </summary>
    public const int INPUT_LIMIT = 6;
    public UILabel SelectedCountLabel;
    public UILabel GainExpLabel;

    /// <summary>
    /// Holds SelectedEntry values. Since the struct defines no equality of its own, Contains and
    /// Remove compare id and gidType field by field.
    /// </summary>
    private List<SelectedEntry> m_inputList = new List<SelectedEntry>();
    private List<long> m_consumeEquipList = new List<long>();

    public List<SelectedEntry> inputList
    {
        get { return m_inputList; }
    }

    public List<long> consumeEquipList
    {
        get { return m_consumeEquipList; }
    }

    void Start()
    {
        // Refreshes at start so both labels show the empty selection before any row is toggled.
        RefreshUI();
    }

    public bool IsFull()
    {
        return m_inputList.Count >= INPUT_LIMIT;
    }

    public bool AddSelectedEntry(PBViewHeroArtifact _artifact)
    {
        return AddSelectedEntry(new SelectedEntry(_artifact.id, (GlobalType)_artifact.gid));
    }

    public bool AddSelectedEntry(PBViewEquip _artifact)
    {
        return AddSelectedEntry(new SelectedEntry(_artifact.id, (GlobalType)_artifact.gid));
    }

    public bool AddSelectedEntry(long id, GlobalType gidType)
    {
        return AddSelectedEntry(new SelectedEntry(id, gidType));
    }

    public bool AddSelectedEntry(SelectedEntry entry)
    {
        // Returns true whenever the list was not full, even when an equal entry is already present
        // and nothing is added. A full list returns false and stays unchanged.
        bool added = !IsFull();
        if (added && !m_inputList.Contains(entry))
        {
            m_inputList.Add(entry);
            RefreshUI();
        }
        return added;
    }

    public void RemoveSelectedEntry(PBViewHeroArtifact _artifact)
    {
        RemoveSelectedEntry(new SelectedEntry(_artifact.id, (GlobalType)_artifact.gid));
    }

    public void RemoveSelectedEntry(PBViewEquip _equip)
    {
        RemoveSelectedEntry(new SelectedEntry(_equip.id, (GlobalType)_equip.gid));
    }

    public void RemoveSelectedEntry(SelectedEntry entry)
    {
        // Removing an absent entry changes nothing, but the labels are still refreshed.
        m_inputList.Remove(entry);
        RefreshUI();
    }

    public void RemoveAllSelectedEntry()
    {
        m_inputList.Clear();
        RefreshUI();
    }

    public bool IsArtifactSelected(PBViewHeroArtifact _artifact)
    {
        bool result = false;
        foreach (var entry in m_inputList)
        {
            // Matches by id only and skips equip-type entries, so an equip with the same id does
            // not count as this artifact.
            if (!entry.gidType.IsEquip() && _artifact.id == entry.id)
            {
                result = true;
                break;
            }
        }
        return result;
    }

    public bool IsEquipSelected(PBViewEquip _equip)
    {
        bool result = false;
        foreach (var entry in m_inputList)
        {
            // Counterpart of IsArtifactSelected: only equip-type entries are compared by id.
            if (entry.gidType.IsEquip() && _equip.id == entry.id)
            {
                result = true;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Looks the id up among the user's artifacts first. If none is found, an equip with that id
    /// gives its configuration's absorbFactor, but only when an enhance configuration exists for
    /// its type and level. An id found in neither place yields 0.
    /// </summary>
    private static int QueryItemAbsorbXP(long id)
    {
        int addedXP = 0;

        var dataSys = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        var artifact = dataSys.GetArtifactByID(id);
        if (artifact != null)
        {
            addedXP = (int)artifact.GetAbsorbTotalXP();
        }
        else
        {
            var itemDataSys = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
            PBViewEquip equip = itemDataSys.GetEquip(id);
            if (equip != null)
            {
                PBEquipConf artifactConf = (PBEquipConf)App.CurGame.ConfigManager.GetEquipConf(equip.gid);
                var enchantConf = App.CurGame.ConfigManager.GetEquipEnhanceConf(artifactConf.type, equip.level);
                if (enchantConf != null)
                {
                    addedXP += (int)artifactConf.absorbFactor;
                }
            }
        }
        return addedXP;
    }

    private void RefreshUI()
    {
        if (SelectedCountLabel != null)
        {
            SelectedCountLabel.text = string.Format(App.Multilanguage.GetMutiText("extra_artifact_selected_absorb"), m_inputList.Count);
        }
        if (GainExpLabel != null)
        {
            GainExpLabel.text = App.Multilanguage.GetMutiText("text_335") + ": " +
                m_inputList.Sum((entry) =>
                {
                    return QueryItemAbsorbXP(entry.id);
                });
        }
    }

    public override string ToString()
    {
        StringBuilder sb = new StringBuilder("EnhanceInputSelectionContainter: ");
        inputList.ForEach(entry =>
            {
                sb.Append(entry + " ");
            });
        return sb.ToString();
    }

    /// <summary>
    /// A value type identified by id together with gidType, so the same id under a different type
    /// is a different entry.
    /// </summary>
    public struct SelectedEntry
    {
        public long id;
        public GlobalType gidType;
        public SelectedEntry(long _id, GlobalType _type)
        {
            id = _id;
            gidType = _type;
        }
    }
}
