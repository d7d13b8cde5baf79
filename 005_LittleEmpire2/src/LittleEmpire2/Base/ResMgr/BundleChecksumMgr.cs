/*
 * Keeps the basic and priority checksum lists, works out which bundles still need downloading, and
 * picks where each bundle is loaded from. Start must run first: it creates the local bundle
 * directory and registers both lists, and every lookup indexes that dictionary.
 * ComputeNeedDownLoadBundles fills the static priority and local name sets that GetWWW,
 * AddLocalBundles and OnBundleLoaded then read and change, so all instances share them. A bundle
 * saved to disk stays there until OnBundleLoaded finds it in Unity's cache and deletes the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace LittleEmpire2.Base.ResMgr
{
	/// <summary>
	/// Bundles up to High are required before the game goes on.
	/// </summary>
	public enum BundlePriority
	{
		High
	}

	public class BundleChecksumMgr
	{
		// The basic and priority checksum lists the check-version reply hands on.
		public static string s_basicText;
		public static string s_priorityText;

		public BundleChecksumMgr()
		{
		}

		public void Start()
		{
			if (!Directory.Exists(ResourceMgr.BundlePath))
			{
				Directory.CreateDirectory(ResourceMgr.BundlePath);
			}
			this.checksumModules.Add(BundleCheckModule.eBasic, new BundleChecksumData("basechecksum.txt"));
			this.checksumModules.Add(BundleCheckModule.ePriority, new BundleChecksumData("pchecksum.txt"));
		}

		public void Shutdown()
		{
		}

		public BundleChecksumData GetChecksumData(BundleCheckModule enmod)
		{
			return this.checksumModules[enmod];
		}

		public ChecksumData GetChecksum(string fileName)
		{
			return this.checksumModules[BundleCheckModule.eBasic].GetChecksum(fileName);
		}

		public ChecksumData GetScene(string sceneName)
		{
			return this.checksumModules[BundleCheckModule.eBasic].GetSceneChecksum(sceneName);
		}

		/// <summary>
		/// The URL comes from, in this order: forced remote, the priority set, the local set, and
		/// remote. isRemote marks a remote URL.
		/// </summary>
		public WWW GetWWW(string filename, bool isCheck = true, bool instancable = false)
		{
			bool isRemote = false;
			string url;
			if (instancable)
			{
				url = ResourceMgr.BundleToRemoteUrl(filename);
				isRemote = true;
			}
			else if (BundleChecksumMgr.priorityBundles != null && BundleChecksumMgr.priorityBundles.Contains(filename))
			{
				url = ResourceMgr.StreamingAssetsUrl + filename;
			}
			else if (BundleChecksumMgr.localBundles != null && BundleChecksumMgr.localBundles.Contains(filename))
			{
				url = ResourceMgr.LocalBundleUrl + filename;
			}
			else
			{
				url = ResourceMgr.BundleToRemoteUrl(filename);
				isRemote = true;
			}
			WWW result = null;
			ChecksumData checksum = this.GetChecksum(filename);
			if (checksum != null)
			{
				// With a known checksum, the cache is used, with size as the version and crc as
				// the check. An unchecked remote load that is not yet cached is the exception: it
				// gets a plain request that bypasses the cache.
				if (!isCheck && isRemote && !Caching.IsVersionCached(url, checksum.size))
				{
					result = new WWW(url);
				}
				else
				{
					result = WWW.LoadFromCacheOrDownload(url, checksum.size, checksum.crc);
				}
			}
			// A bundle missing from the basic list always gets a plain uncached request.
			if (result == null)
			{
				result = new WWW(url);
			}
			return result;
		}

		public List<ChecksumData> ComputeNeedDownLoadBundles()
		{
			BundleChecksumData basicChecksums = this.GetChecksumData(BundleCheckModule.eBasic);
			BundleChecksumData priorityChecksums = this.GetChecksumData(BundleCheckModule.ePriority);
			BundleChecksumMgr.priorityBundles = priorityChecksums.GetBundleKeySet();
			BundleChecksumMgr.localBundles = this.CheckLocalBundles();
			List<ChecksumData> needDownload = new List<ChecksumData>();
			Dictionary<string, ChecksumData>.Enumerator enumerator = basicChecksums.checksums.GetEnumerator();
			while (enumerator.MoveNext())
			{
				KeyValuePair<string, ChecksumData> current = enumerator.Current;

				ChecksumData value = current.Value;
				// Names containing "string_extra" are always listed. Their priority is raised in
				// place on the shared entry, so each call adds another 10.
				if (value.name.Contains("string_extra"))
				{
					value.priority += 10U;
					needDownload.Add(value);
				}
				else
				{
					// Any other bundle is skipped if a copy is on disk, or if it is in the
					// priority list with a non-zero priority. The rest are listed unless they are
					// cached under their name at their size.
					if (BundleChecksumMgr.localBundles != null && BundleChecksumMgr.localBundles.Contains(current.Key))
					{
						continue;
					}

					if (BundleChecksumMgr.priorityBundles != null && BundleChecksumMgr.priorityBundles.Contains(current.Key) && current.Value.priority > 0U)
					{
						continue;
					}

					if (!Caching.IsVersionCached(value.name, value.size))
					{
						needDownload.Add(value);
					}
				}
			}
			return needDownload;
		}

		public void AddLocalBundles(WWW www)
		{
			// Requires ComputeNeedDownLoadBundles to have run, since localBundles is null until
			// then. FileMode.Create overwrites an earlier file of the same name.
			if (www.bytes != null)
			{
				string fileName = Path.GetFileName(www.url);
				string path = ResourceMgr.BundlePath + fileName;
				using (FileStream fileStream = new FileStream(path, FileMode.Create))
				{
					fileStream.Write(www.bytes, 0, www.bytes.Length);
					fileStream.Close();
				}
				BundleChecksumMgr.localBundles.Add(fileName);
			}
		}

		public void OnBundleLoaded(string bundleName)
		{
			if (BundleChecksumMgr.localBundles != null && BundleChecksumMgr.localBundles.Contains(bundleName))
			{
				ChecksumData checksum = this.checksumModules[BundleCheckModule.eBasic].GetChecksum(bundleName);
				// Once the bundle is in Unity's cache at its listed size, the disk copy is no
				// longer needed. A failed delete is ignored, and the name has already left the
				// set.
				if (checksum != null && Caching.IsVersionCached(checksum.name, checksum.size))
				{
					BundleChecksumMgr.localBundles.Remove(bundleName);
					string path = ResourceMgr.BundlePath + bundleName;
					try
					{
						File.Delete(path);
					}
					catch (Exception)
					{
					}
				}
			}
		}

		private HashSet<string> CheckLocalBundles()
		{
			HashSet<string> hashSet = new HashSet<string>();
			// Only file names are kept, without the directory, so they compare against bare bundle
			// names.
			string[] files = Directory.GetFiles(ResourceMgr.BundlePath, "*.bundle");
			for (int i = 0; i < files.Length; i++)
			{
				hashSet.Add(Path.GetFileName(files[i]));
			}
			files = Directory.GetFiles(ResourceMgr.BundlePath, "*.unity3d");
			for (int i = 0; i < files.Length; i++)
			{
				hashSet.Add(Path.GetFileName(files[i]));
			}
			return hashSet;
		}

		public const uint PriorityLimit = 9U;

		public Dictionary<BundleCheckModule, BundleChecksumData> checksumModules = new Dictionary<BundleCheckModule, BundleChecksumData>();

		public static string checksumTag;

		public static string versionTag;

		private static HashSet<string> priorityBundles;

		private static HashSet<string> localBundles;
	}
}
