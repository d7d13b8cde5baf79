namespace LittleEmpire2.GameLogic.Storage.Data.Adventure.v0
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Per-adventure record of the level the player last selected, persisted as a versioned object.
    /// Map keys are adventure IDs and values are level IDs.
    /// </summary>
    public class AdventureCachedStatus : IUpgradable
    {
        private static AdventureCachedStatus instance_;

        private Dictionary<int, int> adventureIDMapToLevelID_;

        public AdventureCachedStatus()
        {
            this.AdventureIDMapToLevelID = new Dictionary<int, int>();
        }

        /// <summary>
        /// Gets 获得Adventure ID表示的冒险存储状态 
        /// </summary>
        /// <value> <see cref="AdventureCachedStatus"/></value>
        public static AdventureCachedStatus CachedStatus
        {
            get
            {
                // Loaded lazily on first access. A missing file gives an empty map, and later
                // reads reuse this one instance.
                if (AdventureCachedStatus.instance_ == null)
                {
                    string filepath = StorageConfig.Instance.AdventureStatusCachePath;
                    AdventureCachedStatus.instance_ = File.Exists(filepath)
                        ? VersionedLoader.LoadVersionedObjectFromPath<AdventureCachedStatus>(filepath) ?? new AdventureCachedStatus()
                        : new AdventureCachedStatus();
                }

                return AdventureCachedStatus.instance_;
            }
        }

        public Dictionary<int, int> AdventureIDMapToLevelID
        {
            get
            {
                return this.adventureIDMapToLevelID_;
            }

            set
            {
                this.adventureIDMapToLevelID_ = value;
            }
        }

        /// <summary>
        /// Gets the selected level ID.
        /// </summary>
        /// <returns>
        /// The selected level ID if exists. Otherwise, return -1
        /// </returns>
        /// <param name="adventureID">Adventure ID.</param>
        public int GetSelectedLevelID(int adventureID)
        {
            int selectedLevelID;
            // -1 is the "nothing selected" answer, so -1 should not be stored as a real level ID.
            return this.AdventureIDMapToLevelID.TryGetValue(adventureID, out selectedLevelID) ? selectedLevelID : -1;
        }

        /// <summary>
        /// Sets the selected level ID.
        /// </summary>
        /// <param name="adventureID">Adventure ID</param> 
        /// <param name="levelID">Level ID.</param>
        public void SetSelectedLevelID(int adventureID, int levelID)
        {
            // Every change writes the whole map to disk at once, so a caller setting many
            // adventures pays one file write per call.
            this.AdventureIDMapToLevelID[adventureID] = levelID;
            VersionedLoader.StoreVersionedObjectToPath(this, StorageConfig.Instance.AdventureStatusCachePath);
        }

        /// <summary>
        /// 判断该关卡id是否被选中
        /// </summary>
        /// <returns><c>true</c>, if level iselected was ised, <c>false</c> otherwise.</returns>
        /// <param name="levelID">Level I.</param>
        public bool IsLevelIDSelected(int levelID)
        {
            // Scans the values of all adventures, so this is true if any adventure has this level
            // selected. It costs time linear in the number of adventures.
            return this.AdventureIDMapToLevelID.ContainsValue(levelID);
        }

        public void InitFromPreviousVersion(object previous)
        {
        }
    }
}
