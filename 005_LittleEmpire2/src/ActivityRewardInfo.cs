/*
 * Plain data holder for one activity reward: its type, name, count, reward id and reward list.
 */
using System;
using System.Collections.Generic;

using com.zenmera.highlordserver.proto.view;

public class ActivityRewardInfo
{
    public int Type;
    public string Name;
    public int Count;
    public int RewardID;
    public List<PBViewReward> Rewards;
}
