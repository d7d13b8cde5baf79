/*
 * Keeps client-side caches of friends, nearby players, invitable users, friend gifts and friend
 * heroes, each keyed by a long id. It also holds the invite-user page count and one invite user
 * view. UpdateFriendRelation only refreshes a friend that is already cached and ignores unknown
 * ids. Clear empties the five dictionaries but leaves InviteUserPages and pbInviteUser unchanged.
 */
using System.Collections.Generic;
using com.zenmera.highlord;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.rpc;

namespace LittleEmpire2.GameLogic.DataSystem
{
    public class DataSysFriends : DataSys
    {
        public Dictionary<long, FriendInfo> friendInfos = new Dictionary<long, FriendInfo>();

        public Dictionary<long, AroundPlayerInfo> aroundPlayerInfos = new Dictionary<long, AroundPlayerInfo>();

        public Dictionary<long, InviteUserInfo> inviteUserInfos = new Dictionary<long, InviteUserInfo>();

        public Dictionary<long, PowerFriendInfo> powerFriendInfos = new Dictionary<long, PowerFriendInfo>();

        public Dictionary<long, PBCrusadeFriendMessage.FriendHero> friendHeroInfos = new Dictionary<long, PBCrusadeFriendMessage.FriendHero>();

        public int InviteUserPages;

        public PBViewUser pbInviteUser;

        public DataSysFriends(int id) : base(id)
        {
            this.InviteUserPages = 0;
        }

        public void UpdateFriendRelation(PBViewFriendRelation pbViewFriendRelation)
        {
            if (friendInfos.ContainsKey(pbViewFriendRelation.friendId))
            {
                friendInfos[pbViewFriendRelation.friendId].AlreadySend = pbViewFriendRelation.alreadySend;
            }
        }

        public FriendInfo GetFriendInfo(long friendId)
        {
            // Uses the plain indexer, so it throws KeyNotFoundException for an id not in
            // friendInfos. Check ContainsKey first, as UpdateFriendRelation does.
            return friendInfos[friendId];
        }

        /// <summary>
        /// Returns the gift id of every cached PowerFriendInfo in dictionary enumeration order, or
        /// an empty list when none are cached.
        /// </summary>
        public List<long> GetGiftIds()
        {
            List<long> ids = new List<long>();
            foreach (PowerFriendInfo powerFriendInfo in powerFriendInfos.Values)
            {
                ids.Add(powerFriendInfo.PBViewFriendGift.giftId);
            }
            return ids;
        }

        public void Clear()
        {
            friendInfos.Clear();
            aroundPlayerInfos.Clear();
            inviteUserInfos.Clear();
            powerFriendInfos.Clear();
            friendHeroInfos.Clear();
        }
    }

    public class FriendInfo
    {
        public PBViewUserSimple PBViewUserSimple;

        /// <summary>
        /// Mirrors alreadySend from the latest PBViewFriendRelation received for this friend.
        /// </summary>
        public bool AlreadySend;

    }

    public class AroundPlayerInfo
    {
        public PBViewUserSimple PBViewUserSimple;

    }

    public class InviteUserInfo
    {
        public PBViewUserSimple PBViewUserSimple;
    }

    public class PowerFriendInfo
    {
        public PBViewFriendGift PBViewFriendGift;
    }
}
