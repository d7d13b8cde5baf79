/*
 * Merges one server response into the client's local game state and tells the UI about the
 * changes. Handle works through the response in a fixed order. First come the create, update and
 * delete lists, then the player-level check, mail IDs, notifications, activation-code and store
 * configs. After that comes a long pass that copies each field of the city snapshot onto the main
 * user and feeds derived data to other data systems: friends, tasks, revenge, warriors, items,
 * shop and battle list. Last, it fires change events and may switch the server URL. A scalar or
 * object is applied only when its Specified flag, has flag or non-null check says it is present,
 * so absent fields keep their previous local values. Repeated fields that pass their checks are
 * replaced wholesale with Clear then AddRange.
 */
using System;
using com.zenmera.highlord;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.userconfigs;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.UI;
using ProtoBuf;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    /// <summary>
    /// Holds only static members, so every call shares the two fields below and the data systems
    /// reached through App.CurGame.
    /// </summary>
    class CommonResponseHandle
    {
        /// <summary>
        /// Private, so only this class can change it; Handle reads it as one of three conditions
        /// for activating a newbie guide.
        /// </summary>
        private static bool newbie = true;
        /// <summary>
        /// Public and static, so a single ConfigSerializer instance is shared by every caller that
        /// reaches it through this class.
        /// </summary>
        public static ConfigSerializer serializer = new ConfigSerializer();

        /// <summary>
        /// Applies a whole response in one call. The order matters for several steps. Level
        /// handling runs before the city merge, which lets building-create info be rebuilt for the
        /// new level. The lastFriends copy runs after crusade has been replaced. The change events
        /// fire only after every city field is merged. The server URL switch comes last.
        /// </summary>
        public static void Handle(PBCommonResponse comResponse)
        {
            // A null response changes nothing, including mail sync logging.
            if (comResponse == null)
                return;
            // Fetched once and reused below for the create/update/delete lists, flags and the main
            // user object.
            var duser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // Create, update and delete lists go to the user data system in this order, with other
            // response fields handled in between.
            if (comResponse.create != null)
            {
                duser.UpdateCreates(comResponse.create);
            }

            if (comResponse.city != null)
            {
                // olduser is the local main user here, while newUser is the incoming city
                // snapshot; the later city block reverses these roles.
                var olduser = duser.MainUser;
                var newUser = comResponse.city;
                if (newUser.levelSpecified)
                {
                    var fduDiser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                    // The first level received is only a baseline. It sets the level and the local
                    // max upgrade flag level without any upgrade popup. For example, a first
                    // response with level 7 stores 7 silently.
                    if (!fduDiser.IsSetLevel)
                    {
                        olduser.level = newUser.level;
                        fduDiser.IsSetLevel = true;
                        PlayerUpgradeFrame.s_localMaxUpgradeFlagLevel = olduser.level;
                    }
                    else if (newUser.level > olduser.level)
                    {
                        olduser.level = newUser.level;
                        PlayerUpgradeFrame.Instance.SetShowUpgradeFlag(true);
                        var datasysbuildingCreate = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BuildingCreate) as DataSysBuildingCreate;
                        // Building-create info is rebuilt here because the level has just changed.
                        datasysbuildingCreate.InitBuildingCreateInfo();
                        // Levels 2, 5, 9, 17 and 29 send custom events 1, 2, 3, 4 and 6. Any other
                        // level, such as 8, sends nothing.
                        switch (newUser.level)
                        {
                            default:
                                break;
                            case 2:
                                TalkingDataAppCpaSender.SendCustEvent(1);
                                break;
                            case 5:
                                TalkingDataAppCpaSender.SendCustEvent(2);
                                break;
                            case 9:
                                TalkingDataAppCpaSender.SendCustEvent(3);
                                break;
                            case 17:
                                TalkingDataAppCpaSender.SendCustEvent(4);
                                break;
                            case 29:
                                TalkingDataAppCpaSender.SendCustEvent(6);
                                break;
                        }
                    }
                }
            }

            if (comResponse.update != null)
            {
                duser.UpdateUpdates(comResponse.update);
            }

            if (comResponse.delete != null)
            {
                duser.UpdateDeletes(comResponse.delete);
            }

            // Mail sync runs whether or not the city is present; its own checks decide whether
            // anything happens.
            TryParseMailIDs(comResponse);

            // An empty notifications list is treated like a missing one, and no dialog opens.
            if (comResponse.notifications != null && comResponse.notifications.Count > 0)
            {
                ServerNoticeFrame.Instance.ShowDescriptionDialog(comResponse.notifications);
            }

            if (comResponse.hasActivationCodeSpecified)
            {
                duser.HasActivationCode = comResponse.hasActivationCode;
            }

            // The subscription flag follows hasMojoConf whenever that flag is specified. When it
            // is true but mojoConfs is null, the previous configs stay. When it is false, the
            // stored configs are not cleared, only the static flag is reset.
            if (comResponse.hasMojoConfSpecified)
            {
                if (comResponse.hasMojoConf)
                {
                    DataSysUser.IsActiveStoreSubscription = true;
                    if (comResponse.mojoConfs != null)
                    {
                        duser.StoreSubConfigs.Clear();
                        duser.StoreSubConfigs.AddRange(comResponse.mojoConfs);
                    }
                }
                else
                {
                    DataSysUser.IsActiveStoreSubscription = false;
                }
            }

            // Activity configs are replaced only when the flag is set and the list exists;
            // otherwise the previous list stays.
            if (comResponse.hasActConf && comResponse.activityConfs != null)
            {
                duser.StoreActConfigs.Clear();
                duser.StoreActConfigs.AddRange(comResponse.activityConfs);
            }

            // Second pass over the city snapshot. Here olduser holds the incoming data from
            // comResponse.city, while mainUser is the local object that receives it.
            if (comResponse.city != null)
            {
                var mainUser = duser.MainUser;
                var olduser = comResponse.city;
                // Activity entries are replaced only when hasActivity is true and the list is
                // non-null; hasActivity itself is copied later.
                if (comResponse.city.hasActivity && comResponse.city.activity != null)
                {
                    mainUser.activity.Clear();
                    mainUser.activity.AddRange(olduser.activity);
                }

                if (olduser.monthCardDaysSpecified)
                {
                    mainUser.monthCardDays = olduser.monthCardDays;
                }

                if (olduser.wallHpSpecified)
                {
                    mainUser.wallHp = olduser.wallHp;
                }

                // The whole crusade object is replaced here. The lastFriends copy further down
                // then skips a list that is already the one assigned here.
                if (olduser.crusade != null)
                {
                    mainUser.crusade = olduser.crusade;
                }

                // The altar object itself is kept. Its sacrifice point and tech list are merged
                // separately, each under its own flag.
                if (olduser.altar != null)
                {
                    if (olduser.altar.sacrificePointSpecified)
                    {
                        mainUser.altar.sacrificePoint = olduser.altar.sacrificePoint;
                    }

                    if (olduser.altar.hasTechsSpecified && olduser.altar.hasTechs)
                    {
                        mainUser.altar.techs.Clear();
                        // Reads the same incoming altar as olduser.altar, through
                        // comResponse.city.
                        mainUser.altar.techs.AddRange(comResponse.city.altar.techs);
                    }
                }

                // Tech levels are replaced under keySpecified, not a has flag, and the key value
                // itself is not copied.
                if (olduser.tech != null && olduser.tech.keySpecified)
                {
                    mainUser.tech.techLevel.Clear();
                    mainUser.tech.techLevel.AddRange(olduser.tech.techLevel);
                }

                if (olduser.layoutHeros != null && olduser.hasLayoutHero)
                {
                    mainUser.layoutHeros.Clear();
                    mainUser.layoutHeros.AddRange(olduser.layoutHeros);
                }

                // The arena object is replaced. Its rewardLeftTime also becomes the battle list
                // cooldown, so the two stay in step.
                if (olduser.arena != null)
                {
                    mainUser.arena = olduser.arena;
                    var datasyb = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleList) as DataSysBattleList;
                    datasyb.battleListCDTime = olduser.arena.rewardLeftTime;
                }

                // Army fields are merged onto the existing local army. The warrior system then
                // receives the merged army, not the raw incoming one.
                if (olduser.army != null)
                {
                    if (olduser.army.keySpecified)
                    {
                        mainUser.army.key = olduser.army.key;
                    }

                    if (olduser.army.hasSoldierLevelSpecified && olduser.army.hasSoldierLevel)
                    {
                        mainUser.army.soldierLevel.Clear();
                        mainUser.army.soldierLevel.AddRange(olduser.army.soldierLevel);
                    }

                    if (olduser.army.hasSoldiersSpecified && olduser.army.hasSoldiers)
                    {
                        mainUser.army.soldiers.Clear();
                        mainUser.army.soldiers.AddRange(olduser.army.soldiers);
                    }

                    var dataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
                    dataSysWarrior.SetArmy(mainUser.army);
                }

                // Invite users are rebuilt into a dictionary keyed by user id; on duplicate ids
                // the first entry wins. An empty or null list leaves the existing entries
                // untouched rather than clearing them.
                if (olduser.inviteUsers != null && olduser.inviteUsers.Count != 0)
                {
                    var dfriend = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
                    dfriend.inviteUserInfos.Clear();
                    foreach (var user in olduser.inviteUsers)
                    {
                        InviteUserInfo invite = new InviteUserInfo();
                        invite.PBViewUserSimple = user;
                        if (!dfriend.inviteUserInfos.ContainsKey(invite.PBViewUserSimple.id))
                        {
                            dfriend.inviteUserInfos.Add(invite.PBViewUserSimple.id, invite);
                        }
                    }
                }

                // Friends are rebuilt the same way as invites, keyed by id with the first
                // duplicate kept. The friends frame is refreshed only while it is active.
                if (olduser.friends != null && olduser.friends.Count != 0)
                {
                    var datasysfriends = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
                    datasysfriends.friendInfos.Clear();
                    foreach (var user in olduser.friends)
                    {
                        FriendInfo friend = new FriendInfo();
                        friend.PBViewUserSimple = user;
                        if (!datasysfriends.friendInfos.ContainsKey(friend.PBViewUserSimple.id))
                        {
                            datasysfriends.friendInfos.Add(friend.PBViewUserSimple.id, friend);
                        }
                    }

                    if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.FRIENDS_FRAME))
                    {
                        FriendsFrame.Instance.Refresh();
                    }
                }

                // When crusade was assigned above, both lists are the same object. Calling Clear
                // on it would empty the source before AddRange reads it, and the friends list
                // would be lost.
                if (olduser.crusade != null && olduser.crusade.lastFriends != null && olduser.crusade.lastFriends.Count != 0
                    && !ReferenceEquals(mainUser.crusade.lastFriends, olduser.crusade.lastFriends))
                {
                    mainUser.crusade.lastFriends.Clear();
                    mainUser.crusade.lastFriends.AddRange(olduser.crusade.lastFriends);
                }

                // Relations are merged one by one into the friends system without clearing it
                // first, unlike the other friend lists.
                if (olduser.friendRelation != null && olduser.friendRelation.Count != 0)
                {
                    var datasysfriends = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
                    foreach (var relation in olduser.friendRelation)
                    {
                        datasysfriends.UpdateFriendRelation(relation);
                    }
                }

                // Gift entries are keyed by friendId, not user id; on duplicates the first gift
                // for a friend is kept.
                if (olduser.gifts != null && olduser.gifts.Count != 0)
                {
                    var datasysfriends = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
                    datasysfriends.powerFriendInfos.Clear();
                    foreach (var user in olduser.gifts)
                    {
                        PowerFriendInfo friend = new PowerFriendInfo();
                        friend.PBViewFriendGift = user;
                        if (!datasysfriends.powerFriendInfos.ContainsKey(friend.PBViewFriendGift.friendId))
                        {
                            datasysfriends.powerFriendInfos.Add(friend.PBViewFriendGift.friendId, friend);
                        }
                    }
                }

                // A guide is activated only while its status is Doing and the newbie flag allows
                // it; other statuses leave guides alone.
                if (olduser.userGuide != null && newbie && olduser.userGuide.status == PBViewUserGuide.PBGuideStatus.PBGuideStatusDoing)
                {
                    App.CurGame.NewbieGuideManager.ActiveGuides(olduser.userGuide.guideGid);
                }

                // Main tasks use taskType 1 and are keyed by taskGid, with the first duplicate
                // kept. The main UI and the task indicator are refreshed after the rebuild.
                if (olduser.tasks != null && olduser.tasks.Count > 0)
                {
                    var datasystask = App.CurGame.DataSysMgr.GetDataSys(DataSysID.TaskList) as DataSysTaskList;
                    datasystask.Tasks.Clear();
                    foreach (var task in olduser.tasks)
                    {
                        TaskInfo taskInfo = new TaskInfo();
                        taskInfo.Task = task;
                        taskInfo.taskType = 1;

                        if (!datasystask.Tasks.ContainsKey(task.taskGid))
                        {
                            datasystask.Tasks.Add(task.taskGid, taskInfo);
                        }
                    }
                    MainUIFrame.Instance.UpdateMainUIValue();
                    App.CurGame.EventMgr.SendEvent(new NorGameEvent("UpdateAdvTaskIndicator"));
                }

                // Daily tasks mirror main tasks but use taskType 2 and a separate dictionary, so
                // the two never overwrite each other.
                if (olduser.dailytasks != null && olduser.dailytasks.Count > 0)
                {
                    var datasystask = App.CurGame.DataSysMgr.GetDataSys(DataSysID.TaskList) as DataSysTaskList;
                    datasystask.DailyTasks.Clear();
                    foreach (var task in olduser.dailytasks)
                    {
                        TaskInfo taskInfo = new TaskInfo();
                        taskInfo.DailyTask = task;
                        taskInfo.taskType = 2;

                        if (!datasystask.DailyTasks.ContainsKey(task.taskGid))
                        {
                            datasystask.DailyTasks.Add(task.taskGid, taskInfo);
                        }
                    }
                    MainUIFrame.Instance.UpdateMainUIValue();
                    App.CurGame.EventMgr.SendEvent(new NorGameEvent("UpdateAdvTaskIndicator"));
                }

                // The has flag alone drives the replacement: when it is true, arena revenge data
                // is cleared and rebuilt from the list, which may be empty.
                if (olduser.hasPVPRevenge)
                {
                    var dataSysRevenge = (DataSysRevenge)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Revenge);
                    dataSysRevenge.ClearArenaRevengeData();
                    dataSysRevenge.CreateData(olduser.pvpRevengeList, DataSysRevenge.RevengeBattleType.Arena);
                }

                // Grab revenge follows the same clear-then-create rule as arena revenge, using its
                // own battle type.
                if (olduser.hasGrabRevenge)
                {
                    var dataSysRevenge = (DataSysRevenge)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Revenge);
                    dataSysRevenge.ClearGrabRevengeData();
                    dataSysRevenge.CreateData(olduser.grabRevengeList, DataSysRevenge.RevengeBattleType.Grab);
                }

                if (olduser.vip != null)
                {
                    // A toast appears only on a real increase over an existing local vip. For
                    // example, moving from 3 to 4 shows text_979 with {0} replaced by "4". When no
                    // local vip exists yet, no toast is shown.
                    if (mainUser.vip != null && mainUser.vip.vipLevel < olduser.vip.vipLevel)
                        UICommon.ShowToast(App.Multilanguage.GetMutiText("text_979").Replace("{0}", string.Empty + olduser.vip.vipLevel));

                    mainUser.vip = olduser.vip;
                    if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BUY_DIAMOND_FRAME))
                    {
                        BuyDiamondFrame.Instance.Refresh();
                    }
                }

                if (olduser.hasActivitySpecified)
                {
                    mainUser.hasActivity = olduser.hasActivity;
                }

                if (olduser.helpUserInfo != null)
                    mainUser.helpUserInfo = olduser.helpUserInfo;

                // Buildings are copied into the main user first. The building data system is then
                // refilled from mainUser.buildings, so both lists hold the same entries.
                if (olduser.hasBuildingsSpecified && olduser.hasBuildings)
                {
                    mainUser.buildings.Clear();
                    mainUser.buildings.AddRange(olduser.buildings);
                    var dataSysBuilding = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
                    dataSysBuilding.Buildings.Clear();
                    dataSysBuilding.Buildings.AddRange(mainUser.buildings);
                }

                // Heroes, soul fragments, equips and gems each push the merged main-user list on
                // to the warrior or item system right after it is replaced.
                if (olduser.hasHeroesSpecified && olduser.hasHeroes)
                {
                    mainUser.heroes.Clear();
                    mainUser.heroes.AddRange(olduser.heroes);
                    var dataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
                    dataSysWarrior.UpdateHeros(mainUser.heroes);
                }

                if (olduser.hasEquipFragmentSpecified && olduser.hasEquipFragment)
                {
                    mainUser.equipFragments.Clear();
                    mainUser.equipFragments.AddRange(olduser.equipFragments);
                }

                if (olduser.hasSoulFragmentsSpecified && olduser.hasSoulFragments)
                {
                    mainUser.soulFragments.Clear();
                    mainUser.soulFragments.AddRange(olduser.soulFragments);
                    var dataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
                    dataSysWarrior.UpdateSouls(mainUser.soulFragments);
                }

                if (olduser.hasEquipsSpecified && olduser.hasEquips)
                {
                    mainUser.equips.Clear();
                    mainUser.equips.AddRange(olduser.equips);
                    var dataSysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                    dataSysItem.UpdateEquips(mainUser.equips);
                }

                if (olduser.hasGemsSpecified && olduser.hasGems)
                {
                    mainUser.gem.Clear();
                    mainUser.gem.AddRange(olduser.gem);
                    var dataSysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                    dataSysItem.UpdateGems(mainUser.gem);
                }

                if (olduser.hasGemFragmentSpecified && olduser.hasGemFragment)
                {
                    mainUser.gemFragment.Clear();
                    mainUser.gemFragment.AddRange(olduser.gemFragment);
                }

                // Item effects are recalculated after the item list changes.
                if (olduser.hasItemsSpecified && olduser.hasItems)
                {
                    mainUser.items.Clear();
                    mainUser.items.AddRange(olduser.items);
                    duser.UpdateItemEffects();
                }

                if (olduser.hasChartArtGid && olduser.hasChartArtGid)
                {
                    mainUser.chartArtGid.Clear();
                    mainUser.chartArtGid.AddRange(olduser.chartArtGid);
                }

                // The mystery shop object is always replaced when present. The refresh countdown
                // and the request flag change only when the left refresh time is specified.
                if (olduser.mysteryItem != null)
                {
                    mainUser.mysteryItem = olduser.mysteryItem;
                    if (mainUser.mysteryItem.leftMysteryRefreshTimeSpecified)
                    {
                        var dataSysShop = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
                        dataSysShop.mysterCounterInterval = mainUser.mysteryItem.leftMysteryRefreshTime;
                        dataSysShop.mysterShopNeedRequest = false;
                    }
                }

                // The gem shop follows the same rule: the countdown and the no-update flag are set
                // only when the left refresh time is specified.
                if (olduser.gemShop != null)
                {
                    mainUser.gemShop = olduser.gemShop;
                    if (mainUser.gemShop.leftRefreshTimeSpecified)
                    {
                        var dataSysShop = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
                        dataSysShop.LeftTimeToGemRefresh = mainUser.gemShop.leftRefreshTime;
                        dataSysShop.NeedUpdateGemSale = false;
                    }
                }

                // The artifact change event fires after the list is replaced, so listeners see the
                // new artifacts.
                if (olduser.hasArtifactSpecified && olduser.hasArtifact)
                {
                    mainUser.artifacts.Clear();
                    mainUser.artifacts.AddRange(olduser.artifacts);
                    duser.TriggerArtifactChangeEvent();
                }

                if (olduser.hasArtifactFragmentSpecified && olduser.hasArtifactFragment)
                {
                    mainUser.heroArtFragments.Clear();
                    mainUser.heroArtFragments.AddRange(olduser.heroArtFragments);
                }

                if (olduser.hasScrollsSpecified && olduser.hasScrolls)
                {
                    mainUser.scrolls.Clear();
                    mainUser.scrolls.AddRange(olduser.scrolls);
                }

                // The tavern is replaced, and the recruit system is updated from the stored
                // main-user copy.
                if (olduser.tavern != null)
                {
                    mainUser.tavern = olduser.tavern;
                    DataSysHeroRecruit.UpdateDataFromServer(mainUser.tavern);
                }

                if (olduser.addFriendSpecified)
                {
                    mainUser.addFriend = olduser.addFriend;
                }

                if (olduser.staminaSpecified)
                {
                    mainUser.stamina = olduser.stamina;
                }

                if (olduser.powerSpecified)
                {
                    mainUser.power = olduser.power;
                }

                if (olduser.usedPopulationSpecified)
                {
                    mainUser.usedPopulation = olduser.usedPopulation;
                }

                // AddGold records only gains. For example, gold going from 100 to 150 sets AddGold
                // to 50, while a drop to 80 leaves AddGold at whatever it held before.
                if (olduser.goldSpecified)
                {
                    if (olduser.gold > mainUser.gold)
                        duser.AddGold = olduser.gold - mainUser.gold;
                    mainUser.gold = olduser.gold;
                }

                if (olduser.mojoSpecified)
                {
                    mainUser.mojo = olduser.mojo;
                }

                if (olduser.xpSpecified)
                {
                    mainUser.xp = olduser.xp;
                }

                if (olduser.giftReceiveNumSpecified)
                {
                    mainUser.giftReceiveNum = olduser.giftReceiveNum;
                }

                if (olduser.leftPowerRecoverTimeSpecified)
                {
                    mainUser.leftPowerRecoverTime = olduser.leftPowerRecoverTime;
                }

                if (olduser.leftStaminaRecoverTimeSpecified)
                {
                    mainUser.leftStaminaRecoverTime = olduser.leftStaminaRecoverTime;
                }

                // A MainCityLastLevel of -1 marks that no city level has been seen yet, so the
                // first value becomes the baseline and shows no tip. Later, a rise from 3 to 4
                // sets IsShowUnLockTip. The tip flag is only ever set to true in this code.
                if (olduser.cityLevelSpecified)
                {
                    if (duser.MainCityLastLevel == -1)
                        duser.MainCityLastLevel = olduser.cityLevel;

                    mainUser.cityLevel = olduser.cityLevel;
                    if (mainUser.cityLevel > duser.MainCityLastLevel)
                    {
                        duser.IsShowUnLockTip = true;
                    }
                }

                // The previous progress is saved before it is overwritten; swapping these two
                // lines would save the new value instead.
                if (olduser.enlargeProgressSpecified)
                {
                    duser.MainCityExpandLastProgress = mainUser.enlargeProgress;
                    mainUser.enlargeProgress = olduser.enlargeProgress;
                }

                if (olduser.bagCapacitySpecified)
                {
                    mainUser.bagCapacity = olduser.bagCapacity;
                }

                // An empty buy record list is treated as absent, and the old records stay.
                if (olduser.buyRecord != null && olduser.buyRecord.Count > 0)
                {
                    mainUser.buyRecord.Clear();
                    mainUser.buyRecord.AddRange(olduser.buyRecord);
                }

                // User info fields are merged one by one, so the local userInfo object stays in
                // place.
                if (olduser.userInfo != null)
                {
                    if (olduser.userInfo.isSetNameSpecified)
                    {
                        // NeedSetName is the inverse of isSetName; a user who has already set a
                        // name does not need to set one.
                        App.Instance.NeedSetName = !olduser.userInfo.isSetName;
                    }
                    if (olduser.userInfo.idSpecified)
                    {
                        mainUser.userInfo.id = olduser.userInfo.id;
                    }

                    if (olduser.userInfo.emailSpecified)
                    {
                        mainUser.userInfo.email = olduser.userInfo.email;
                    }

                    if (olduser.userInfo.nameSpecified)
                    {
                        mainUser.userInfo.name = olduser.userInfo.name;
                    }

                    if (olduser.userInfo.iconSpecified)
                    {
                        mainUser.userInfo.icon = olduser.userInfo.icon;
                    }

                    if (olduser.userInfo.reg_finishedSpecified)
                    {
                        mainUser.userInfo.reg_finished = olduser.userInfo.reg_finished;
                    }

                    if (olduser.userInfo.tutorial_finishedSpecified)
                    {
                        mainUser.userInfo.tutorial_finished = olduser.userInfo.tutorial_finished;
                    }

                    if (olduser.userInfo.signSpecified)
                    {
                        mainUser.userInfo.sign = olduser.userInfo.sign;
                    }

                    if (olduser.userInfo.iconSpecified)
                    {
                        mainUser.userInfo.icon = olduser.userInfo.icon;
                    }

                    if (olduser.userInfo.vipSpecified)
                    {
                        mainUser.userInfo.vip = olduser.userInfo.vip;
                    }

                    if (olduser.userInfo.serverIdSpecified)
                    {
                        mainUser.userInfo.serverId = olduser.userInfo.serverId;
                    }
                }

                if (olduser.arena != null)
                {
                    if (olduser.arena.rankSpecified)
                    {
                        mainUser.arena.rank = olduser.arena.rank;
                    }

                    if (olduser.arena.scoreSpecified)
                    {
                        mainUser.arena.score = olduser.arena.score;
                    }
                }

                // Adventure and event-adventure data are passed whole to their data systems, which
                // do their own merging.
                if (olduser.instance != null)
                {
                    var dataSysAdventure = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
                    dataSysAdventure.UpdateData(olduser.instance);
                }

                if (olduser.raidInstance != null)
                {
                    var dataSysEventAdventure = (DataSysEventAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.EventAdventure);
                    dataSysEventAdventure.UpdateData(olduser.raidInstance);
                }

                if (olduser.starChest != null)
                {
                    mainUser.starChest = olduser.starChest;
                }

                // These change events fire after every city field is merged and whenever a city is
                // present, even if nothing in it changed.
                duser.TriggerChangeEvent();
                App.CurGame.EventMgr.SendEvent(new NorGameEvent("UpdateHeroToBattleIndicator"));
                // Arena opponents are rebuilt into a dictionary keyed by user id. An entry
                // matching the player's own id is marked isSelf, and duplicate ids are logged and
                // dropped.
                if (olduser.arenaOpps != null && olduser.arenaOpps.Count > 0)
                {
                    var datasysbattle = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleList) as DataSysBattleList;
                    datasysbattle.battleUsers.Clear();
                    var dataself = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                    foreach (var opp in olduser.arenaOpps)
                    {
                        BattleItemInfo oppinfo = new BattleItemInfo();
                        oppinfo.pvpOpponent = opp;
                        if (oppinfo.pvpOpponent.userSimple.id == dataself.MainUser.userInfo.id)
                        {
                            oppinfo.isSelf = true;
                        }
                        else
                        {
                            oppinfo.isSelf = false;
                        }

                        if (!datasysbattle.battleUsers.ContainsKey(oppinfo.pvpOpponent.userSimple.id))
                        {
                            datasysbattle.battleUsers.Add(oppinfo.pvpOpponent.userSimple.id, oppinfo);
                        }
                        else
                        {
                            Logger.LogWarning("key exsit!!!");
                        }
                    }

                    // The battle list refreshes only when its frame is active and its show state
                    // is 0; otherwise the new data waits for the next display.
                    if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BATTLE_LIST_FRAME) && BattleListFrame.instance.m_eBattleListShowState == 0)
                    {
                        BattleListFrame.instance.Refresh();
                    }
                }
            }

            // The server URL switch comes last, after all state from this response has been
            // applied.
            if (comResponse.serverSpecified)
            {
                App.Http.ChangeServerURL(comResponse.server);
            }
        }

        /// <summary>
        /// Sends mail IDs to the mail controller only when both mail flags are set and a main user
        /// exists. With no main user it does nothing and logs nothing. When the flags are unset, it
        /// logs that mail is up to date.
        /// </summary>
        public static void TryParseMailIDs(PBCommonResponse rpcresponse)
        {
            if (rpcresponse.hasMailIdSpecified && rpcresponse.hasMailId && DataSysUser.ms_MainUser != null)
            {
                MailController.Instance.ProcessMailIDData(rpcresponse.mailIds);
                // Builds a log line after processing. For example, ids 12 and 15 log "Got 2 Mail
                // ID(s): 12 15 " with a trailing space.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(string.Format("Got {0} Mail ID(s): ", rpcresponse.mailIds.Count));
                foreach (var id in rpcresponse.mailIds)
                {
                    sb.Append(id + " ");
                }

                Logger.Log(sb.ToString());
            }
            else if (DataSysUser.ms_MainUser != null)
            {
                Logger.Log("[MailSync]Mails up-to-date");
            }
        }
    }
}
