/*
 * Shows the stats and rewards of one instance level, and blurs the UI behind it while enabled.
 * Awake caches the adventure data system and the mask camera. OnEnable adds a PreBlurOnce to that
 * camera and OnDisable removes it, so each enable and disable pair adds and removes one blur.
 * SetData writes the XP, stamina and play count text and the reward icons. OnFightButtonClick
 * forwards to the selected node of the scene's LevelSelector.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2;

namespace LittleEmpire2.GameLogic.Adventure
{
    public class AdventureLevelInfoPanel : MonoBehaviour
    {
        DataSysAdventure m_AdventureController;

        public ItemIcon[] ItemIcons;
        public UILabel DataLabel;

        GameObject m_mask;
        
        void Awake()
        {
            m_AdventureController = (DataSysAdventure)(App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure));

            // Can be null when no such object exists; the blur steps then do nothing.
            m_mask = GameObject.Find("MaskUI/Camera");
        }

        void OnEnable()
        {
            if (m_mask != null)
            {
                PreBlurOnce blur = m_mask.AddComponent<PreBlurOnce>();
                blur.blurSize = 10f; // We should keep this in consistency with image UI.
            }
        }

        void OnDisable()
        {
            if (m_mask != null)
            {
                PreBlurOnce blur = m_mask.GetComponent<PreBlurOnce>();
                // Removes the blur only when one is present, so disabling twice is harmless.
                if (blur != null)
                    Radical.RemoveComponent(m_mask, typeof(PreBlurOnce));
            }
        }


        public void SetData(int instanceLevel)
        {
            var instConfig = App.CurGame.ConfigManager.GetInstancePBConf(instanceLevel);
            // With no config or no data system, nothing is updated and the previous text and icons
            // stay.
            if (instConfig == null || m_AdventureController == null)
            {
                return;
            }

            DataLabel.text = 
                "Level ID: "+instanceLevel.ToString() +
                ", Player XP: " + instConfig.playerExp +
                ", Hero XP: " + instConfig.heroExp +
                ", Stamina Cost: " + instConfig.staminaCost +
                ", Play Count: " + m_AdventureController.GetLevelCount(instanceLevel) + "/" + instConfig.maxPlayCount;

            int itemConfigCnt = instConfig.reward.Count;
            // Rewards past the number of icons are not shown; icons past the reward count are
            // hidden.
            int itemCnt = Mathf.Min(ItemIcons.Length, itemConfigCnt);
            for (int i = 0; i < itemCnt; ++i)
            {
                var itemConfig = instConfig.reward[i];
                ItemIcons[i].gameObject.SetActive(true);
                // Each icon is set from the reward's type only, with 0 as the second argument.
                ItemIcons[i].SetIconType((GlobalType)itemConfig.type, 0);
            }
            for (int i = itemCnt; i < ItemIcons.Length; ++i)
            {
                ItemIcons[i].gameObject.SetActive(false);
            }
        }

        // Update is called once per frame
        void Update()
        {
        }

        public void OnFightButtonClick()
        {
            LevelSelector selector = GameObject.FindObjectOfType<LevelSelector>();
            if (selector != null)
            {
                // Passes null to the selected node's entry handler. A null SelectedNode is not
                // checked here.
                selector.SelectedNode.OnEntryBtnClick(null);
            }
            else
            {
                Logger.LogWarning("Level selector is null.");
            }
        }

    }

}
