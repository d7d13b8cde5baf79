/*
 * Wraps an equip, gem or item view, or a bare gem gid, in one display model. Quality, icon,
 * localized name, count and ids come from the matching config. Each view constructor sets exactly
 * one of PBEquip, PBGem or PBItem, and the gid constructor sets none, so callers can tell the
 * source by which one is non-null. CompareTo sorts by equipOrder alone, and only the item
 * constructor fills equipOrder, from PBViewItem.order.
 */
using System;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;

using LittleEmpire2.GameLogic.GameEvent;
using com.zenmera.highlordserver.proto.rpc;

using LittleEmpire2.Base;
using com.zenmera.highlordserver.proto.config;

public class UIGameItem : System.IComparable
{
    /// <summary>
    /// Sort key read by CompareTo. The item constructor copies it from PBViewItem.order; the equip
    /// and gem constructors leave it at 0.
    /// </summary>
    public int equipOrder;
    public int itemQuality;
    public string itemIcon;
    public string itemName;
    public int itemCount;
    public int itemGid;
    public long itemId;
    // An equip's slot type (PBEquipConf.type), or the type the gid constructor is given.
    public int itemType;
    // Sort key of the equip upgrade list; no source fills it.
    public int exp;

    public com.zenmera.highlordserver.proto.view.PBViewEquip PBEquip;
    public com.zenmera.highlordserver.proto.view.PBViewGem PBGem;
    public com.zenmera.highlordserver.proto.view.PBViewItem PBItem;

    /// <summary>
    /// An equip always counts as one unless num is non-zero; a num of 0 keeps that default.
    /// </summary>
    public UIGameItem(PBViewEquip PBEquip, int num = 0)
    {
        this.PBEquip = PBEquip;
        PBGem = null;
        PBItem = null;
        PBEquipConf conf = LittleEmpire2.App.CurGame.ConfigManager.GetEquipConf(this.PBEquip.gid);
        itemQuality = conf.quality;
        itemIcon = conf.icon;
        itemName = LittleEmpire2.App.Multilanguage.GetMutiText(conf.nameId);
        itemCount = 1;
        itemGid = PBEquip.gid;
        itemId = PBEquip.id;
        itemType = conf.type;
        if (num != 0)
        {
            itemCount = num;
        }
    }

    /// <summary>
    /// The count comes from the gem view unless num is non-zero. For example, a view count of 5
    /// with num 2 shows 2. itemType is left at 0.
    /// </summary>
    public UIGameItem(PBViewGem PBGem, int num = 0)
    {
        PBEquip = null;
        this.PBGem = PBGem;
        PBItem = null;
        PBGemConf conf = LittleEmpire2.App.CurGame.ConfigManager.GetGemConf(this.PBGem.gid);
        itemQuality = conf.quality;
        itemIcon = conf.icon;
        itemName = LittleEmpire2.App.Multilanguage.GetMutiText(conf.nameId);
        itemCount = this.PBGem.count;
        itemGid = PBGem.gid;
        itemId = PBGem.id;
        if (num != 0)
        {
            itemCount = num;
        }
    }

    /// <summary>
    /// This is the only constructor that sets equipOrder, so only items take part in ordering by
    /// CompareTo. As with gems, a non-zero num replaces the view's count.
    /// </summary>
    public UIGameItem(PBViewItem PBItem, int num = 0)
    {
        PBEquip = null;
        PBGem = null;
        this.PBItem = PBItem;
        PBItemConf conf = LittleEmpire2.App.CurGame.ConfigManager.GetItemConf(PBItem.gid);
        equipOrder = this.PBItem.order;
        itemQuality = conf.quality;
        itemIcon = conf.icon;
        itemName = LittleEmpire2.App.Multilanguage.GetMutiText(conf.nameId);
        itemCount = PBItem.count;
        itemGid = this.PBItem.gid;
        itemId = this.PBItem.id;
        if (num != 0)
        {
            itemCount = num;
        }
    }

    /// <summary>
    /// Always looks up gem config and fixes quality at 1.
    /// </summary>
    public UIGameItem(int gid, int itemType, int num = 1)
    {
        PBEquip = null;
        PBGem = null;
        PBItem = null;
        PBGemConf conf = LittleEmpire2.App.CurGame.ConfigManager.GetGemConf(gid);
        itemQuality = 1;
        itemIcon = conf.icon;
        itemName = LittleEmpire2.App.Multilanguage.GetMutiText(conf.nameId);
        itemCount = num;
        itemGid = gid;   
        this.itemType = itemType;
        equipOrder = 0;
        itemId = 0;
    }

    /// <summary>
    /// Returns 1, -1 or 0 by equipOrder alone, so items with equal order compare as equal. The cast
    /// throws if obj is not a UIGameItem.
    /// </summary>
    public int CompareTo(object obj)
    {
        int result = 0;
        UIGameItem item = (UIGameItem)obj;
        if (equipOrder > item.equipOrder)
        {
            result = 1;
        }
        else if(equipOrder < item.equipOrder)
        {
            result = -1;
        }
        return result;
    }
}
