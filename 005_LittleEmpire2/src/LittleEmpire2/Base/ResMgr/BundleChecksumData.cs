/*
 * Parses a newline-separated checksum list into per-bundle ChecksumData entries and answers
 * lookups by bundle name or by scene name. SetServerChecksumDic splits the text into lines and
 * hands them to ParseChecksum, which rebuilds both dictionaries, so each call replaces the earlier
 * contents. Scene entries are the same objects as their bundle entries, indexed a second time by
 * scene name.
 */
using System.IO;
using System.Collections.Generic;

namespace LittleEmpire2.Base.ResMgr
{
	public class BundleChecksumData
	{
		public BundleChecksumData(string inFileName)
		{
			fileName = inFileName;
		}

		/// <summary>
		/// Returns null for an unknown name, since TryGetValue leaves the out value at its default.
		/// </summary>
		public ChecksumData GetChecksum(string inName)
		{
			ChecksumData checksumData;
			checksums.TryGetValue(inName, out checksumData);
			return checksumData;
		}

		public ChecksumData GetSceneChecksum(string inSceneName)
		{
			ChecksumData checksumData;
			sceneChecksums.TryGetValue(inSceneName, out checksumData);
			return checksumData;
		}

		public HashSet<string> GetBundleKeySet()
		{
			HashSet<string> hashSet = new HashSet<string>();
			foreach (string item in checksums.Keys)
			{
				hashSet.Add(item);
			}
			return hashSet;
		}

		private void ParseChecksum(string[] infoList)
		{
			checksums = new Dictionary<string, ChecksumData>();
			sceneChecksums = new Dictionary<string, ChecksumData>();
			if (infoList == null || infoList.Length == 0)
			{
				return;
			}
			foreach (string line in infoList)
			{
				string[] fields = line.Split(new char[]
				{
					'='
				});
				// A line needs at least five '='-separated non-empty fields, so blank lines,
				// including the empty one after a final newline, are skipped. Example:
				// "a.bundle=abc=3=1024=555=2" gives version 3, size 1024, crc 555 and priority 2.
				if (fields.Length < 5 || string.IsNullOrEmpty(fields[0]) || string.IsNullOrEmpty(fields[1]) || string.IsNullOrEmpty(fields[2]) || string.IsNullOrEmpty(fields[3]) || string.IsNullOrEmpty(fields[4]))
				{
					continue;
				}
				string name = fields[0].Trim();
				uint nPriority = 0U;
				if (fields.Length >= 6)
				{
					// The sixth field is optional. A malformed number makes Parse throw, and the
					// lines after it are not read.
					nPriority = uint.Parse(fields[5].Trim());
				}
				ChecksumData checksumData = new ChecksumData(name, fields[1].Trim(), int.Parse(fields[2].Trim()), int.Parse(fields[3].Trim()), uint.Parse(fields[4].Trim()), nPriority);
				// Add throws on a repeated name, so each bundle name may appear only once in the
				// list.
				checksums.Add(name, checksumData);
				string key;
				if ((key = checksumData.TryGetSceneName()) != null)
				{
					sceneChecksums.Add(key, checksumData);
				}
			}
		}

		public string GetChecksumFileName()
		{
			return fileName;
		}

		public string GetChecksumBundleName()
		{
			return this.fileName + ".bundle";
		}

		public void SetServerChecksumDic(string fileBytes)
		{
			StringReader stringReader = new StringReader(fileBytes);
			string[] inString = stringReader.ReadToEnd().Split(new char[]
			{
				'\n'
			});
			this.ParseChecksum(inString);
			stringReader.Close();
		}

		private string fileName;

		internal Dictionary<string, ChecksumData> checksums = new Dictionary<string, ChecksumData>();

		private Dictionary<string, ChecksumData> sceneChecksums = new Dictionary<string, ChecksumData>();
	}
}
