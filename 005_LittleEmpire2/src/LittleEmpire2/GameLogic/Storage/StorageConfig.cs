/*
 * Lazily created singleton that builds on-disk paths for per-user save data under Unity's
 * persistent data folder, with each user folder keyed by the account and server ID taken from the
 * local account data system.
 */
using System.IO;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.Storage
{
	public class StorageConfig
	{
		//
		// Instance & Singleton Setup
		//
		static private StorageConfig s_instance;

		static public StorageConfig Instance
		{
			get
			{
				return s_instance ?? (s_instance = new StorageConfig());
			}
		}

		//
		// Instance state
		//
		private string m_persistDataPath;
		private string m_usersFolder;

		private StorageConfig()
		{
			m_persistDataPath = UnityEngine.Application.persistentDataPath;
			m_usersFolder = Path.Combine(m_persistDataPath, "Users");
			
			Logger.Log("Persist data path: " + m_persistDataPath);
		}

		//
		// Persist data path
		//
		public string PersistDataPath
		{
			get { return m_persistDataPath; }
		}

		//
		// User Specific Path
		//
		public string GetUserFolderName(DataSysLocalAccount account)
		{
			return GetUserFolderNameByIDs(account.GetLastLoginedAccountID(), account.GetLastLoginServerID());
		}

		public string GetUserFolderNameByIDs(long accountId, int serverId)
		{
			// Example: account 1234 on server 5 gives the folder Users/1234@5 under the persistent
			// data path.
			return Path.Combine(m_usersFolder, accountId.ToString() + "@" + serverId.ToString());
		}

		public string GetUserMailFilePath(long accountId, int serverId)
		{
			return Path.Combine(GetUserFolderNameByIDs(accountId, serverId), "MailCollection.cson");
		}

		public string CurrentUserPath
		{
			get
			{
				string userPath = null;

				// Using as instead of a cast means a missing or differently typed data system
				// gives null rather than an exception, and the caller then receives a null path.
				DataSysLocalAccount account = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
				if (account != null)
				{
					string userPathName = GetUserFolderName(account);
					userPath = Path.Combine(m_usersFolder, userPathName);
				}
				else
				{
					Logger.Log("[StorageConfig] Null account detected when trying to get CurrentUserPath.");
				}

				return userPath;
			}
		}

		public string AdventureStatusCachePath
		{
			// With no local account CurrentUserPath is null, and Path.Combine then throws
			// ArgumentNullException.
			get { return Path.Combine(CurrentUserPath, "AdventureStatusCache.s11n"); }
		}

		public string CurrentUserRecordPath
		{
			get
			{
				string recordPath = null;

				DataSysLocalAccount localAccount = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;

				if (localAccount != null)
				{
					// Plain concatenation adds no separator, so the record path from the account
					// must already end with one.
					recordPath = localAccount.GetLocalRecordPath() + "local.data";
				}
				else
				{
					Logger.Log("[StorageConfig] Null account detected when trying to get CurrentUserPath.");
				}

				return recordPath;
			}
		}

		public void CreateCurrentUserPathIfNone()
		{
			// CreateDirectory also creates any missing parent folders, including Users.
			if (!Directory.Exists(CurrentUserPath))
			{
				Directory.CreateDirectory(CurrentUserPath);
			}
		}
	}
}
