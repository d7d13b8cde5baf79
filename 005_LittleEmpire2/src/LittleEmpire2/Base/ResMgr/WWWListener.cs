/*
 * Wraps an optional callback that takes a WWW request. The constructor stores it as given, and it
 * is null by default.
 */
using UnityEngine;

namespace LittleEmpire2.Base.ResMgr
{
	public class WWWListener
	{
		public WWWListener(OnWWWFileLoaded callback = null)
		{
			this.onFileLoaded = callback;
		}
        public OnWWWFileLoaded onFileLoaded;

		public delegate void OnWWWFileLoaded(WWW www);
	}
}
