/*
 * Turns one alliance event record from the server into a line of text and a timestamp on two NGUI
 * labels. InitEvent reads the event kind from transferType, builds a key-indexed map of the
 * record's pairs, picks a sentence template by kind, and fills it from specific keys. It then
 * passes the text to SetContent and the formatted send time to SetTime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using com.zenmera.highlordserver.proto.view;

public class AllinceEventItem : MonoBehaviour 
{
	
    public GameObject Content;

    public GameObject DateTime;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void InitEvent(PBViewMailTransferContent data)
    {
        // Drops the low four bits, so the kind lives in the upper bits; for example a transferType
        // of 6416 gives 6416 >> 4 = 401, the "joined" case.
        int type = data.transferType >> 4;
        List<PBViewMailTransferContent.Pair> pairs = data.data;

        // ToDictionary throws if two pairs share a key, and each lookup below throws if its key is
        // missing from the record.
        Dictionary<int, PBViewMailTransferContent.Pair> pairsMap = pairs.ToDictionary(p => p.key);

        // Stays empty when the kind matches none of the branches, so the content label is cleared.
        string eventStr = string.Empty;

        if (type == 401)
        {
            eventStr = string.Format("new member {0} has joined our alliance.", pairsMap[2].valueString);
        }
        else if(type == 402)
        {
            eventStr = string.Format("{0} quit our alliance", pairsMap[2].valueString);
        }
        else if (type == 403)
        {
            eventStr = string.Format("{0} was kicked out by our chief", pairsMap[2].valueString);
        }
        else if(type == 404)
        {
            eventStr = string.Format("{0} is promoted", pairsMap[2].valueString);
        }
        else if (type == 406)
        {
            eventStr = string.Format("{0} let {1} become our cheif", pairsMap[2].valueString, pairsMap[3].valueString);
        }
        else if (type == 405)
        {
            eventStr = string.Format("{0} demotion", pairsMap[2].valueString);
        }
        else if (type == 407)
        {
            eventStr = string.Format("{0} let {1} become our cheif", pairsMap[2].valueString, pairsMap[4].valueInt, pairsMap[5].valueInt, pairsMap[6].valueInt);
        }
        else if (type == 408)
        {
            eventStr = string.Format("{0} let {1} become our cheif", pairsMap[7].valueInt, pairsMap[8].valueInt);
        }
        else if(type == 409)
        {
            eventStr = string.Format("{0} deny", pairsMap[2].valueString);
        }
        this.SetContent(eventStr);
        // The send time is divided by 1000 before it is handed to the server-time conversion.
        System.DateTime a = LittleEmpire2.Base.Util.SysUtil.ServerLongToDateTime(data.sendtime / 1000);

        this.SetTime(a.ToString());
    }

    public void SetContent(string conntent)
    {
        this.Content.GetComponent<UILabel>().text = conntent;
    }

    public void SetTime( string time)
    {
        this.DateTime.GetComponent<UILabel>().text = time.ToString();
    }
}
