/*
 * Builds a hero's 3D model for a BattleHeroInfo through CharMaker and parents it under HeroRoot
 * when the load callback delivers it. The model is scaled by the config's uiSize and grows a
 * further 1.3× when the owned hero with the same gid has HeroPassiveSkillId in any skill slot. It
 * is then turned to the config's uiDirection and put on a layer chosen by forUI. Reinitialising or
 * destroying the component clears the previous CharMaker first.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.UnityEx;
using LittleEmpire2.GameLogic.UI.Utils;

public class HeroModelItem : MonoBehaviour {

    private const int HeroPassiveSkillId = 40000223;

    public GameObject HeroRoot;
    public GameObject Panel;

    private CharMaker m_charMaker;
    private com.zenmera.highlordserver.proto.config.PBWarriorConf m_heroConf;

    void OnDestroy()
    {
        DestroyModel();
    }

    void DestroyModel()
    {
        if (null != m_charMaker)
        {
            m_charMaker.Clear();
            m_charMaker = null;
        }
    }

    void InitHeroModelItem(BattleHeroInfo _heroInfo)
    {
        DestroyModel();
        m_heroConf = App.CurGame.ConfigManager.GetHeroConf(_heroInfo.petaHero.gid, _heroInfo.petaHero.star);
        // The third argument is true whenever Extra is nonzero.
        m_charMaker = new CharMaker(m_heroConf, true, !(_heroInfo.Extra == 0), OnLoadHeroModel);
        m_charMaker.Make();
    }

    void OnLoadHeroModel(GameObject modelObj, bool forUI)
    {
        // A model delivered while the component is disabled is not parented or set up.
        if (!enabled)
            return;

        if (modelObj == null)
            return;

        modelObj.transform.parent = HeroRoot.transform;
        modelObj.transform.localPosition = Vector3.zero;
        HeroRoot.transform.rotation = Quaternion.Euler(0, 180, 0);
        modelObj.transform.localScale = modelObj.transform.localScale * m_heroConf.uiSize;
        
        DataSysWarrior dataHeroInfo = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
        com.zenmera.highlordserver.proto.view.PBViewHero heroInfo = dataHeroInfo.GetHeroWithSameGid(m_heroConf.gid);
        if (heroInfo != null)
        {
            // A slot counts only when its gid matches and its level is not -1.
            if (((heroInfo.skill1Gid == HeroPassiveSkillId && heroInfo.skill1Level != -1)
                || (heroInfo.skill2Gid == HeroPassiveSkillId && heroInfo.skill2Level != -1)
                || (heroInfo.skill3Gid == HeroPassiveSkillId && heroInfo.skill3Level != -1)
                || (heroInfo.skill4Gid == HeroPassiveSkillId && heroInfo.skill4Level != -1)))
            {
                modelObj.transform.localScale *= 1.3f;
            }
        }

        HeroRoot.transform.rotation = Quaternion.Euler(0, m_heroConf.uiDirection, 0);
        InvalidatePanel();
        LittleEmpire2.GameLogic.LogicObjs.LogicObjFactory.SuitWarriorEffect(modelObj, m_heroConf.effectDetailList);
        if (forUI)
        {
            // UI models go on the "HeroInfo" layer and others on "Water".
            modelObj.SetLayerRecursively(LayerMask.NameToLayer("HeroInfo"));
        }
        else
        {
            modelObj.SetLayerRecursively(LayerMask.NameToLayer("Water"));
        }
    }

    void OnClick()
    {
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new LittleEmpire2.GameLogic.UI.ClkHeroToBattleMsg("ClkHeroToBattleMsg"));
    }

    void InvalidatePanel()
    {
        // Invoke delays SetDirty by 0.001 s, so it runs after this callback rather than inside it.
        Invoke("InvalidatePanelImpl", 0.001f);
    }

    void InvalidatePanelImpl()
    {
        Panel.GetComponent<UIPanel>().SetDirty();
    }
}
