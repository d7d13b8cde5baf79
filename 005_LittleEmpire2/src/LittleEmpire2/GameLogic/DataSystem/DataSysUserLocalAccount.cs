/*
 * Keeps the client's device-local login accounts, the server list and the cached game
 * configuration, all stored in a "record/" folder chosen per platform when the object is built.
 * Accounts live in a dictionary keyed by account id. LoadLocalRecordData fills it from the account
 * storage singleton, login replies and profile edits change it, and SaveLocalRecordData writes it
 * back; some mutators save at once, others leave that to the caller. Server entries from the
 * server list reply are kept by server id and drive maintenance checks, display names and
 * switching the HTTP base URL. The last logged-in account and server ids live in PlayerPrefs
 * rather than in the record file. The game configuration is serialized to conf.data, reloaded by
 * TryInitLocalConfig, and its version is tracked with -1 meaning none loaded.
 */
using protobuf = com.zenmera.highlordserver.proto;

using UnityEngine;
using System.IO;
using System.Collections.Generic;
using com.zenmera.highlord;


//local.data
namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// Serializable pairing of a server-side user view with a password and a registration flag.
    /// </summary>
    [System.Serializable]
    public class UserLocalAccountInfo
    {
        public protobuf::view.PBViewUserSimple account;
        public string passWord;
        public bool finishedRegister;
        /// <summary>
        /// finishedRegister is copied from the account once, here, so later changes to
        /// account.reg_finished are not reflected; inAccount must be non-null or this read throws.
        /// </summary>
        public UserLocalAccountInfo(protobuf::view.PBViewUserSimple inAccount, string inPW = "123456")
        {
            account = inAccount;
            passWord = inPW;
            finishedRegister = account.reg_finished;
        }
    }

    public class DataSysLocalAccount : DataSys
    {
        /// <summary>
        /// Device-local accounts keyed by account id; this is the set read from and handed back to
        /// the account storage singleton.
        /// </summary>
        public Dictionary<long, protobuf::view.PBViewUserAccount> m_localAcctountInfoList = new Dictionary<long, protobuf::view.PBViewUserAccount>();
        /// <summary>
        /// Server list from the last InitServerList call, keyed by server id; lookups that miss
        /// treat the server as under maintenance or unnamed.
        /// </summary>
        public Dictionary<int, protobuf::view.PBViewServer> m_serverInfoList = new Dictionary<int, protobuf::view.PBViewServer>();
        /// <summary>
        /// Rebuilt wholesale by UpdateCurrentAccountServerUserInfo and keyed by serverIdInt.
        /// </summary>
        public Dictionary<int, protobuf::view.PBViewUserServerInfo> m_currentAccountServerInfoList = new Dictionary<int, protobuf::view.PBViewUserServerInfo>(); //当前登录的帐号有多少服务器的角色信息
        public List<int> m_recommendServerIdList = new List<int>();
        public string m_curServerNameString = string.Empty;
        public string m_curAccountLastUserNameString = string.Empty;
        public string m_curAccountLastServerNameString = string.Empty;
        public string m_curAccountLastServerURLString = string.Empty;
        /// <summary>
        /// Folder ending in "record/", set by InitRecordPath; local.data and conf.data are both
        /// resolved inside it.
        /// </summary>
        private string m_localRecordPath;

        public int m_curSelectedServerId = 0;
        public int m_curAreaId = 0;
        public long m_curLastLoginAccountId;
        public int m_curFreeNamingType = 0;//nametype 1 :普通账号需要自选取名字 2:渠道账号需要取名一次

        public protobuf::view.PBViewUserAccount m_curLastLoginAccount = null;

        // The password typed or picked for the next server-list request, and the changes a
        // request waits on until its reply.
        public string Password;
        public string oldChangedEmail;
        public string oldChangedPassword;
        public string setPlayerName;

        public static string ms_cachedString;

        /// <summary>
        /// Static, so one login state is shared by every instance.
        /// </summary>
        public static UserLoginState ms_UserLoginState = UserLoginState.eNull;

        //config
        private int m_gameConfigVersionID = -1;
        private DataModelSerializer m_gameDataModelSerializer = new DataModelSerializer();
        private ConfigSerializer m_configureSerializer = new ConfigSerializer();

        /// <summary>
        /// Resolving and creating the record folder here means every file method can rely on
        /// m_localRecordPath being set.
        /// </summary>
        public DataSysLocalAccount(int iType) : base(iType)
        {
            InitRecordPath();
        }


        /// <summary>
        /// Clears the display strings; m_curFreeNamingType becomes -1, which is neither the field's
        /// initial 0 nor one of the values in its comment.
        /// </summary>
        public void ClearCachedAccountData()
        {
            m_curServerNameString = string.Empty;
            m_curAccountLastUserNameString = string.Empty;
            m_curAccountLastServerNameString = string.Empty;
            m_curFreeNamingType = -1;
        }

        //Tools
        public string GetLocalRecordPath()
        {
            return m_localRecordPath;
        }

        /// <summary>
        /// A server missing from the list counts as under maintenance, so an id from a stale list
        /// reports true; a listed server is under maintenance only when its status is -1.
        /// </summary>
        public bool IsServerMaintain(int inServerId)
        {
            if (m_serverInfoList.ContainsKey(inServerId))
            {
                return -1 == m_serverInfoList[inServerId].status;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Points App.Http at the chosen server's URL; for an unknown id it logs an error and
        /// leaves the current URL unchanged.
        /// </summary>
        public void ChangeURLbyServerID(int serverID)
        {
            if (!m_serverInfoList.ContainsKey(serverID))
            {
                Logger.LogError("ChangeURLbyServerID error: no target ip store in local data, serverID:" + serverID);
                return;
            }
            string url = m_serverInfoList[serverID].url;
            App.Http.ChangeServerURL(url);
            Logger.Log("ChangeServerURL to:" + url);
        }

        /// <summary>
        /// Updates every stored account whose email matches, then saves; email must be non-null
        /// because Equals is called on it.
        /// </summary>
        public void ChangeAccountPassword(string email, string pw)
        {
            foreach (protobuf::view.PBViewUserAccount account in m_localAcctountInfoList.Values)
            {
                if (email.Equals(account.email))
                {
                    account.password = pw;
                }
            }
            SaveLocalRecordData();
        }

        /// <summary>
        /// Keys are ids, so at most one account matches; the save runs even when none did.
        /// </summary>
        public void UpdateAccount(long accountID, int serverLoginedLastTime, string userName)
        {
            foreach (protobuf::view.PBViewUserAccount account in m_localAcctountInfoList.Values)
            {
                if (accountID == account.id)
                {
                    account.lastServerId = serverLoginedLastTime;
                    account.lastUserName = userName;
                }
            }
            SaveLocalRecordData();
        }


        /// <summary>
        /// Replaces the whole table; when the list repeats a serverId, the later entry wins.
        /// </summary>
        public void InitServerList(List<protobuf::view.PBViewServer> list)
        {
            m_serverInfoList.Clear();
            foreach (protobuf::view.PBViewServer server in list)
            {
                if (m_serverInfoList.ContainsKey(server.serverId))
                {
                    m_serverInfoList[server.serverId] = server;
                }
                else
                {
                    m_serverInfoList.Add(server.serverId, server);
                }
            }
        }

        /// <summary>
        /// Same rebuild rule as InitServerList: the table is cleared first and a repeated
        /// serverIdInt keeps the later entry.
        /// </summary>
        public void UpdateCurrentAccountServerUserInfo(List<protobuf::view.PBViewUserServerInfo> serverInfoList)
        {
            m_currentAccountServerInfoList.Clear();
            foreach (protobuf::view.PBViewUserServerInfo info in serverInfoList)
            {
                if (m_currentAccountServerInfoList.ContainsKey(info.serverIdInt))
                {
                    m_currentAccountServerInfoList[info.serverIdInt] = info;
                }
                else
                {
                    m_currentAccountServerInfoList.Add(info.serverIdInt, info);
                }
            }
        }

        /// <summary>
        /// Null means the current account has no role on that server.
        /// </summary>
        public protobuf::view.PBViewUserServerInfo GetServerUserInfoByServerID(int serverid)
        {
            if (m_currentAccountServerInfoList.ContainsKey(serverid))
            {
                return m_currentAccountServerInfoList[serverid];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Unknown ids return the fixed placeholder "new server" rather than null, so callers can
        /// show it directly.
        /// </summary>
        public string GetServerNameByID(int serverId)
        {
            Logger.Log("GetServerNameByID:" + serverId);
            if (m_serverInfoList.ContainsKey(serverId))
            {
                return m_serverInfoList[serverId].name;
            }
            else
            {
                return "new server";
            }
        }

        /// <summary>
        /// Refreshes the per-server role table, then makes sure account.id exists locally. Each
        /// pass looks up the same id, so the first server entry creates the account and any later
        /// entries only overwrite the password. An empty list creates nothing but still saves.
        /// </summary>
        public void UpdataLocalAccountsByUserServerList(List<protobuf::view.PBViewUserServerInfo> list, protobuf::view.PBViewUserAccount account, string email, string pwd)
        {
            UpdateCurrentAccountServerUserInfo(list);
            foreach (protobuf::view.PBViewUserServerInfo server in list)
            {
                protobuf::view.PBViewUserAccount localAccount = GetLocalAccountByID(account.id);
                if (localAccount == null)
                {
                    protobuf::view.PBViewUserAccount newAccount = new protobuf::view.PBViewUserAccount();
                    newAccount.id = account.id;
                    if (string.IsNullOrEmpty(server.email) && !string.IsNullOrEmpty(email))//for case:case :用户账号已在其他渠道使用过 (cocoslogin)
                    {
                        newAccount.email = email;
                    }
                    else if (!string.IsNullOrEmpty(server.email))
                    {
                        newAccount.email = server.email;
                    }
                    // With an empty pwd the new account keeps no password; with no email on the
                    // server entry or in the argument it keeps no email either.
                    if (!string.IsNullOrEmpty(pwd))
                    {
                        newAccount.password = pwd;
                    }
                    m_localAcctountInfoList.Add(account.id, newAccount);
                }
                else//has local Account
                {
                    if (!string.IsNullOrEmpty(pwd))
                    {
                        localAccount.password = pwd;
                        Logger.Log("change account password");
                    }
                }
            }
            SaveLocalRecordData();
        }

        /// <summary>
        /// Only the in-memory entry changes; SaveLocalRecordData must be called for it to be
        /// stored.
        /// </summary>
        public void ChangeAccountLastLoginServerId(long account, int serverId)
        {
            if (m_localAcctountInfoList.ContainsKey(account))
            {
                m_localAcctountInfoList[account].lastServerId = serverId;
            }
        }

        /// <summary>
        /// Stores the passed object itself, replacing any earlier one. Example: id 5 is stored with
        /// password "a"; a call with an empty strPassword copies "a" onto the new object, and a
        /// call with "b" sets "b". Nothing is saved here.
        /// </summary>
        public void AddOrRefreshLocalAccount(protobuf::view.PBViewUserAccount account, string strPassword = null)
        {
            if (m_localAcctountInfoList.ContainsKey(account.id))
            {
                if (string.IsNullOrEmpty(strPassword))
                {
                    account.password = m_localAcctountInfoList[account.id].password;   //keep the origen password   for sync
                }
                else
                {
                    account.password = strPassword;
                }
                m_localAcctountInfoList[account.id] = account;
            }
            else
            {
                m_localAcctountInfoList.Add(account.id, account);
                if (!string.IsNullOrEmpty(strPassword))
                {
                    m_localAcctountInfoList[account.id].password = strPassword;
                }
            }
        }
        /// <summary>
        /// Targets the account id held in PlayerPrefs, not m_curLastLoginAccountId, and does not
        /// save.
        /// </summary>
        public void RefreshCurrentAccountLastLoginedInfo(int serverId, string lastUsetName)
        {
            long accountID = GetLastLoginedAccountID();
            if (m_localAcctountInfoList.ContainsKey(accountID))
            {
                m_localAcctountInfoList[accountID].lastServerId = serverId;
                m_localAcctountInfoList[accountID].lastUserName = lastUsetName;
            }
        }
        /// <summary>
        /// Linear scan that returns the first match in dictionary order, or null when none matches.
        /// </summary>
        public protobuf::view.PBViewUserAccount GetLocalAccountByEmail(string email)
        {
            foreach (protobuf::view.PBViewUserAccount testAccount in m_localAcctountInfoList.Values)
            {
                if (testAccount.email.Equals(email))
                {
                    return testAccount;
                }
            }
            return null;
        }

        public protobuf::view.PBViewUserAccount GetLocalAccountByID(long accountID)
        {
            if (m_localAcctountInfoList.ContainsKey(accountID))
            {
                return m_localAcctountInfoList[accountID];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Null when the PlayerPrefs account id has no entry in the local dictionary.
        /// </summary>
        public protobuf::view.PBViewUserAccount GetLastLoginUserAccount()
        {
            Logger.Log("Last Logined email: " + GetLastLoginedAccountID() + "   last logined server id:" + GetLastLoginServerID());
            return GetLocalAccountByID(GetLastLoginedAccountID());
        }

        /// <summary>
        /// Removes the account from memory only; what is on disk changes at the next save.
        /// </summary>
        public void RemoveLocalAccount(long accountID)
        {
            if (m_localAcctountInfoList.ContainsKey(accountID))
            {
                m_localAcctountInfoList.Remove(accountID);
            }
        }

        /// <summary>
        /// The editors, desktop and web players, and any unlisted platform use a "res" folder
        /// beside the data path; iOS and Android use the persistent data path.
        /// </summary>
        public void InitRecordPath()
        {
            switch (Application.platform)
            {
                case RuntimePlatform.OSXEditor:
                case RuntimePlatform.WindowsEditor:
                    m_localRecordPath = Application.dataPath + "/../res/";
                    break;

                case RuntimePlatform.OSXPlayer:
                case RuntimePlatform.WindowsPlayer:
                    m_localRecordPath = Application.dataPath + "/../res/";
                    break;

                case RuntimePlatform.OSXWebPlayer:
                case RuntimePlatform.WindowsWebPlayer:
                    m_localRecordPath = Application.dataPath + "/../res/";
                    break;
                case RuntimePlatform.IPhonePlayer:
                    m_localRecordPath = Application.persistentDataPath + "/";
                    break;
                case RuntimePlatform.Android:
                    m_localRecordPath = Application.persistentDataPath + "/";
                    break;
                default:
                    m_localRecordPath = Application.dataPath + "/../res/";
                    break;
            }
            // Appended on every platform, then created if missing so later file calls find the
            // folder.
            m_localRecordPath = m_localRecordPath + "record/";
            if (!System.IO.Directory.Exists(m_localRecordPath))
            {
                System.IO.Directory.CreateDirectory(m_localRecordPath);
            }
        }

        /// <summary>
        /// Returns true only when local.data exists; an empty folder returns false early.
        /// </summary>
        public bool HaveAccountInfoOnThisDevice()
        {
            string[] files = System.IO.Directory.GetFiles(m_localRecordPath);//返回人指定目录下的所有文件
            if (files.Length == 0)
            {
                return false;
            }

            string filePath = m_localRecordPath + "local.data";
            if (!System.IO.File.Exists(filePath))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false when local.data is missing. Otherwise it reads the account items from the
        /// storage singleton, converts each into a PBViewUserAccount and merges them by id.
        /// Accounts already in memory but absent from storage are kept.
        /// </summary>
        public bool LoadLocalRecordData()
        {
            string filePath = m_localRecordPath + "local.data";
            if (!System.IO.File.Exists(filePath))
            {
                return false;
            }

            List<LittleEmpire2.GameLogic.Storage.Data.Account.v0.LocalAccountInfoItem.LocalAccItem> datas = LittleEmpire2.GameLogic.Storage.Data.Account.v0.LocalAccountInfoItem.Instance.UserAccounts;
            foreach (LittleEmpire2.GameLogic.Storage.Data.Account.v0.LocalAccountInfoItem.LocalAccItem accData in datas)
            {
                protobuf::view.PBViewUserAccount account = new protobuf::view.PBViewUserAccount();
                account.id = accData.Id;
                account.email = accData.Email;
                account.password = accData.Password;
                account.reg_finished = accData.RegFinished;
                account.lastServerId = accData.LastServerId;
                account.lastServerName = accData.LastServerName;
                account.lastUserName = accData.LastUserName;
                account.deviceId = accData.DeviceId;
                account.channelName = accData.ChannelName;
                account.channelUserId = accData.ChannelUserId;
                account.deviceModel = accData.DeviceModel;

                if (m_localAcctountInfoList.ContainsKey(accData.Id))
                {
                    m_localAcctountInfoList[accData.Id] = account;
                }
                else
                {
                    m_localAcctountInfoList.Add(account.id, account);
                }
            }
            return true;
        }

        /// <summary>
        /// Nothing is handed to storage while the dictionary is empty.
        /// </summary>
        public void SaveLocalRecordData()
        {
            if (m_localAcctountInfoList.Count == 0)
            {
                return;
            }
            LittleEmpire2.GameLogic.Storage.Data.Account.v0.LocalAccountInfoItem.Instance.UpdateDataToToLocalDisk(m_localAcctountInfoList);
        }

        /// <summary>
        /// Marks registration finished on the PlayerPrefs account and replaces its email and
        /// password, then saves even if that id is not stored.
        /// </summary>
        public void RefreshEmailAfterRegFinished(string email, string password)
        {
            long accountId = GetLastLoginedAccountID();
            if (m_localAcctountInfoList.ContainsKey(accountId))
            {
                m_localAcctountInfoList[accountId].reg_finished = true;
                m_localAcctountInfoList[accountId].email = email;
                m_localAcctountInfoList[accountId].password = password;
            }
            SaveLocalRecordData();
        }

        /// <summary>
        /// Uses the PlayerPrefs account id and saves even when no stored account has it.
        /// </summary>
        public void SetLastLoginedUserName(string stringName)
        {
            long accountId = GetLastLoginedAccountID();
            if (m_localAcctountInfoList.ContainsKey(accountId))
            {
                m_localAcctountInfoList[accountId].lastUserName = stringName;
            }
            SaveLocalRecordData();
        }

        /// <summary>
        /// Deletes local.data only; the in-memory dictionary and conf.data are untouched.
        /// </summary>
        public void DeleteLocalRecordData()
        {
            string filePath = m_localRecordPath + "local.data";
            System.IO.File.Delete(filePath);
        }

        /// <summary>
        /// Stored as a string so it can hold a long. When no string is present, the fallback is the
        /// int read under the same key, which is 0 on a fresh device, giving account id 0.
        /// </summary>
        public long GetLastLoginedAccountID()
        {
            return long.Parse(PlayerPrefs.GetString("LastLoginedAccountID", PlayerPrefs.GetInt("LastLoginedAccountID").ToString()));
        }

        /// <summary>
        /// Written as a string because PlayerPrefs has no long setter; GetLastLoginedAccountID
        /// parses it back.
        /// </summary>
        public void SetLastLoginedAccountID(long enamilID)
        {
            PlayerPrefs.SetString("LastLoginedAccountID", enamilID.ToString());
        }

        /// <summary>
        /// Returns 0 when no id has ever been set.
        /// </summary>
        public int GetLastLoginServerID()
        {
            return PlayerPrefs.GetInt("LastLoginedServerID");
        }

        public void SetLastLoginServerID(int serverID)
        {
            PlayerPrefs.SetInt("LastLoginedServerID", serverID);
        }

        /// <summary>
        /// Serializes into memory first so the file is only opened once the bytes exist. An
        /// existing file is truncated, so a shorter config leaves no trailing bytes from the old
        /// one.
        /// </summary>
        public void SaveConfigureToDisk(protobuf::config.PBConf dataModel)
        {
            string fileName = "conf.data";
            string filePath = m_localRecordPath + fileName;
            MemoryStream serializaStream = new MemoryStream(2048);
            m_configureSerializer.Serialize(serializaStream, dataModel);
            byte[] buffer = serializaStream.ToArray();
            FileStream fs = null;
            try
            {
                if (System.IO.File.Exists(filePath))
                {
                    fs = new FileStream(filePath, FileMode.Truncate);
                }
                else
                {
                    fs = new FileStream(filePath, FileMode.OpenOrCreate);
                }
                fs.Write(buffer, 0, buffer.Length);
                fs.Flush();
            }
            catch (System.Exception)
            {
                // A failed write resets the version to -1, the same value that means no config was
                // loaded.
                SetConfVersionID(-1);
                //不需要reset conf ，一次登录后使用新的内存conf
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Returns null when conf.data is missing, or when reading or deserializing fails, in which
        /// case the exception is logged.
        /// </summary>
        public protobuf::config.PBConf LoadConfigure()
        {
            string fileName = "conf.data";
            string filePath = m_localRecordPath + fileName;
            if (!File.Exists(filePath))
            {
                return null;
            }
            FileStream fs = null;
            protobuf::config.PBConf pbConf = null;
            try
            {
                fs = new FileStream(filePath, FileMode.OpenOrCreate);
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, (int)fs.Length);
                MemoryStream ms = new MemoryStream(buffer);
                pbConf = m_configureSerializer.Deserialize(ms, null, typeof(protobuf::config.PBConf)) as protobuf::config.PBConf;
                fs.Flush();
            }
            catch (System.Exception e)
            {
                Logger.LogError("App Start Exception: " + e.Message + " " + e.StackTrace);
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
            return pbConf;
        }


        /// <summary>
        /// Applies the cached config and records its version on success. If it is missing the
        /// version is -1; if applying it throws, a fresh ConfigureMgr replaces the manager and the
        /// version is -1 again.
        /// </summary>
        public void TryInitLocalConfig()
        {
            protobuf::config.PBConf pbConf = LoadConfigure();
            if (pbConf == null)
            {
                m_gameConfigVersionID = -1;
                return;
            }
            try
            {
                App.CurGame.ConfigManager.InitGameConfig(pbConf);
                m_gameConfigVersionID = pbConf.version;
            }
            catch (System.Exception)
            {
                Logger.LogError("Init Conf fail!");
                App.CurGame.ConfigManager = new ConfigureMgr();
                m_gameConfigVersionID = -1;
            }
        }

        /// <summary>
        /// Stays -1 until a cached config has been applied; SaveConfigureToDisk also resets it to
        /// -1 when writing fails.
        /// </summary>
        public int GetConfVersionID()
        {
            return m_gameConfigVersionID;
        }
        public void SetConfVersionID(int confVersion)
        {
            m_gameConfigVersionID = confVersion;
        }
    }
}//命名空间结束
