/*
 * Keeps the locally saved list of user accounts as a lazily created singleton. The first Instance
 * access reads the JSON file at the current user record path. A missing file gives an empty list,
 * a failed JSON read falls back to VersionedLoader, and a null result from that gives an empty
 * list and a log line. UpdateDataToToLocalDisk replaces the list with the server's account map and
 * writes it back to the same path. LocalAccItem maps each account to and from a dictionary with
 * fixed key names.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Assets.Scripts.Base.Util;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.Storage.Data.Account.v0
{
    public class LocalAccountInfoItem : IUpgradable
    {
        private List<LocalAccItem> UserAccountList;//using a list to store temp;

        public LocalAccountInfoItem()
        {
            UserAccountList = new List<LocalAccItem>();
        }

        public List<LocalAccItem> UserAccounts { get { return UserAccountList; } set { UserAccountList = value; } }

        private static LocalAccountInfoItem _instance = null;

        public static LocalAccountInfoItem Instance
        {
            get
            {
                if (_instance == null)
                {
                    // An instance is needed first because FromJson fills the list of the object it
                    // is called on.
                    _instance = new LocalAccountInfoItem();
                    string filePath = StorageConfig.Instance.CurrentUserRecordPath;
                    if (!System.IO.File.Exists(filePath))
                        _instance = new LocalAccountInfoItem();
                    else if (!_instance.FromJson(filePath))
                        _instance = VersionedLoader.LoadVersionedObjectFromPath<LocalAccountInfoItem>(filePath);
                    if (_instance == null)
                    {
                        _instance = new LocalAccountInfoItem();
                        Logger.Log("new local account info at path:" + StorageConfig.Instance.CurrentUserRecordPath);
                    }
                }

                return _instance;
            }
        }

        private bool FromJson(string filePath)
        {
            // Cleared first so that a null result from JSONUtils.Load reports false; an empty
            // array still counts as success. Each element must be a Dictionary<string, object>, or
            // the cast in FromJsonObject throws.
            UserAccounts = null;
            System.Collections.IList list = (System.Collections.IList)JSONUtils.Load(filePath);
            if (list != null)
            {
                UserAccounts = new List<LocalAccItem>();
                foreach (object item in list)
                {
                    // LocalAccItem is a struct, so it is filled before Add, which stores a copy;
                    // later changes to cfgItem would not reach the list.
                    LocalAccItem cfgItem = new LocalAccItem();
                    cfgItem.FromJsonObject(item);
                    UserAccounts.Add(cfgItem);
                }
            }
            return UserAccounts != null;
        }

        #region IUpgradable Members

        public void InitFromPreviousVersion(object previousVersion)
        {
        }

        #endregion

        public void UpdateDataToToLocalDisk( Dictionary<long ,PBViewUserAccount> userLoginInfo)
        {
            // The list is rebuilt from scratch, so accounts missing from userLoginInfo are dropped
            // from the file, and an empty map saves an empty list. The map key itself is not
            // stored; only uInfo.id is.
            UserAccountList.Clear();
            foreach (long id in userLoginInfo.Keys)
            {
                PBViewUserAccount uInfo = userLoginInfo[id];
                LocalAccItem userItem = new LocalAccItem();
                userItem.Id = uInfo.id ;
                userItem.Email = uInfo.email ;
                userItem.AccountName=uInfo.accountName ;
                userItem.Password = uInfo.password ;
                userItem.RegFinished = uInfo.reg_finished;
                userItem.LastServerId = uInfo.lastServerId;
                userItem.LastServerName = uInfo.lastServerName ;
                userItem.LastUserName = uInfo.lastUserName ;
                userItem.DeviceId = uInfo.deviceId ;
                userItem.ChannelName = uInfo.channelName ;
                userItem.ChannelUserId = uInfo.channelUserId ;
                userItem.DeviceModel = uInfo.deviceModel;
                UserAccountList.Add(userItem);
            }
            // The whole list is written to the same path that Instance reads from.
            Assets.Scripts.Base.Util.JSONUtils.Save(UserAccountList, StorageConfig.Instance.CurrentUserRecordPath);
        }

        /// <summary>
        /// Value type: the list hands out copies, so changing a stored account means replacing the
        /// element.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct LocalAccItem : IJsonItem
        {
            public long Id { get; set; }
            public string Email { get; set; }
            public string AccountName { get; set; }
            public string Password { get; set; }
            public bool RegFinished { get; set; }
            public int LastServerId { get; set; }
            public string LastServerName { get; set; }
            public string LastUserName { get; set; }
            public string DeviceId { get; set; }
            public string ChannelName { get; set; }
            public string ChannelUserId { get; set; }
            public string DeviceModel { get; set; }

            #region IJsonItem Members

            public object ToJsonObject()
            {
                // Key names here must match those read in FromJsonObject for a save and load to
                // round-trip.
                System.Collections.Generic.Dictionary<string, object> dict = new System.Collections.Generic.Dictionary<string, object>();
                dict.Add("Id", Id);
                dict.Add("Email", Email);
                dict.Add("AccountName", AccountName);
                dict.Add("Password", Password);
                dict.Add("RegFinished", RegFinished);
                dict.Add("LastServerId", LastServerId );
                dict.Add("LastServerName", LastServerName);
                dict.Add("LastUserName", LastUserName);
                dict.Add("DeviceId", DeviceId);
                dict.Add("ChannelName", ChannelName);
                dict.Add("ChannelUserId", ChannelUserId );
                dict.Add("DeviceModel", DeviceModel);
                return dict;
            }

            public void FromJsonObject(object obj)
            {
                // The argument must be a Dictionary<string, object>; any other type makes this
                // cast throw.
                System.Collections.Generic.Dictionary<string, object> dict = (System.Collections.Generic.Dictionary<string, object>)obj;
                Id = Assets.Scripts.Base.Util.JSONUtils.TryGetLong(dict, "Id");
                Email = JSONUtils.TryGet<string>(dict, "Email");
                AccountName = JSONUtils.TryGet<string>(dict, "AccountName");
                Password = JSONUtils.TryGet<string>(dict, "Password");
                RegFinished = JSONUtils.TryGet<bool>(dict, "RegFinished");
                LastServerId = JSONUtils.TryGet<int>(dict, "LastServerId");
                LastServerName = JSONUtils.TryGet<string>(dict, "LastServerName");
                LastUserName = JSONUtils.TryGet<string>(dict, "LastUserName");
                DeviceId = JSONUtils.TryGet<string>(dict, "DeviceId");
                ChannelName = JSONUtils.TryGet<string>(dict, "ChannelName");
                ChannelUserId = JSONUtils.TryGet<string>(dict, "ChannelUserId");
                DeviceModel = JSONUtils.TryGet<string>(dict, "DeviceModel");
            }

            #endregion
        }

    }
}
