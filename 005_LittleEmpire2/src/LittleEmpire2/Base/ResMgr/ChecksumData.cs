/*
 * Holds one checksum-list entry: bundle name, md5 text, version, size, crc and download priority,
 * which the download code may raise.
 */
using System;

namespace LittleEmpire2.Base.ResMgr
{
	public class ChecksumData
	{
		public ChecksumData(string _name, string _md5, int _version, int _size, uint _crc, uint nPriority = 0)
		{
			name = _name;
			md5 = _md5;
			version = _version;
			size = _size;
			crc = _crc;
			priority = nPriority;
		}

		public string TryGetSceneName()
		{
			// Returns the text before the first dot, so "town.unity3d" gives "town".
			if (name.Contains(".unity3d"))
			{
				return name.Substring(0, name.IndexOf('.'));
			}

			return null;
		}

		public string name;
		public string md5;
		public int version;
		public int size;
		public uint crc;
		public uint priority;
	}
}
