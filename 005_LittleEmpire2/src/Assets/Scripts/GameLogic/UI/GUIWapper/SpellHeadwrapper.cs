/*
 * Drives one hero's head icon in battle: portrait, grade frame, decoration, an icon fill for
 * ultimate charge, an HP bar and a ready highlight. AddHero stores the warrior and calls Reset,
 * which rebuilds every visual from the hero config. Sync must come after AddHero because it reads
 * the stored warrior. Each Sync call copies the ultimate's FillRate into the fills, switches the
 * highlight tween, scale and optional guide arrow when readiness changes, applies the dead look
 * once, and refreshes the HP bar.
 */
using LittleEmpire2;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.GameState;

namespace Assets.Scripts.GameLogic.UI.GUIWapper
{
    public class SpellHeadWrapper : MonoBehaviour
    {
        public UISprite icon;
        public UISprite iconFill;
        public UISprite iconQuality;
        public UISprite IconDecoration;
        public ProgressBarView hpProgress;

        public TweenAlpha HeroSkillReadyIcon;

        public GameObject LockSkill;
        public GameObject SkillGuideArrow;

        /// <summary>
        /// Set only by AddHero; Reset and Sync both dereference it, so calling either before
        /// AddHero throws.
        /// </summary>
        private VALRORIO.Warrior miWarrior;

        public void AddHero(VALRORIO.Warrior iWarrior)
        {
            miWarrior = iWarrior;
            Reset();
        }

        public void Reset()
        {
            gameObject.SetActive(true);

            // The base icon is dimmed to grey; iconFill draws the same sprite on top at full
            // colour, so the filled part shows charge.
            icon.color = new Color(0.5f, 0.5f, 0.5f, 1f);

            PBWarriorConf conf = App.CurGame.ConfigManager.GetHeroConf(miWarrior.Config.ID, miWarrior.Config.upgrade);
            string icon_name = conf.icon;
            iconFill.spriteName = icon_name;
            icon.spriteName = icon_name;
            iconQuality.spriteName = UIUtils.GetSpriteFrameNameByHeroGrade(miWarrior.Config.upgrade);
            IconDecoration.spriteName = UIUtils.GetFrameDecorationByHeroGrade(miWarrior.Config.upgrade);
            iconFill.color = new Color(1, 1, 1);
            // The charge fill starts empty on every Reset, and Sync raises it from the ultimate's
            // FillRate.
            iconFill.fillAmount = 0;

            hpProgress.gameObject.SetActive(true);
            gameObject.transform.localScale = new Vector3(1f, 1f, 1f);

            switch (Battle3DState.battleType)
            {
                case Battle3DState.EBattleType.eArena:
                case Battle3DState.EBattleType.eLoot:
                case Battle3DState.EBattleType.eBattleReport:
                    LockSkill.SetActive(false);
                    break;
                default:
                    LockSkill.SetActive(false);
                    break;
            }
        }


        public void Sync(bool iTouchGuide)
        {
            TweenAlpha style = HeroSkillReadyIcon;
            if (miWarrior.IsDead)
            {
                // The HP bar's active state marks whether the dead look is still pending: Reset
                // turns it on and this branch turns it off, so the dead look is applied once per
                // Reset.
                if (hpProgress.gameObject.activeSelf)
                {
                    iconFill.fillAmount = 1f;
                    iconFill.color = new Color(0.5f, 0.2f, 0.2f, 1f);
                    iconQuality.fillAmount = 1;
                    style.duration = 0f;
                    style.enabled = false;
                    gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
                    hpProgress.gameObject.SetActive(false);
                    if (iTouchGuide)
                    {
                        SkillGuideArrow.SetActive(false);
                    }
                }
            }
            else
            {
                VALRORIO.BigSpell bigSpell = miWarrior.Ultimate;
                iconQuality.fillAmount = bigSpell.FillRate;
                iconFill.fillAmount = bigSpell.FillRate;

                // The highlight needs both a full bar and CastFailure above zero; for example,
                // FillRate 1.0 with CastFailure 0 takes the else branch and clears the highlight.
                if (bigSpell.FillRate >= 1f && bigSpell.CastFailure > 0)
                {
                    // Checking the tween's enabled flag means scale and arrow change only when
                    // readiness flips, not on every call.
                    if (!style.enabled)
                    {
                        style.duration = 0f;
                        style.enabled = true;
                        gameObject.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
                        if (iTouchGuide)
                        {
                            SkillGuideArrow.SetActive(true);
                        }
                    }
                }
                else
                {
                    if (style.enabled)
                    {
                        style.duration = 0f;
                        style.enabled = false;
                        gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
                        if (iTouchGuide)
                        {
                            SkillGuideArrow.SetActive(false);
                        }
                    }
                }
            }
            // Runs on every call, even after death when the bar is hidden.
            hpProgress.SetProgress(miWarrior.HpPercent, 0);
        }
    }
}
