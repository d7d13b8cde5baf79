/*
 * Turns bundle downloads into loaded assets and hands each asset to the listener that asked for
 * it. GetBundle serves cached assets at once. Synchronous requests wait in waitingListeners until
 * WWWLoaded stores the bundle and loads their assets, while asynchronous ones join a RequestQueue
 * per listener index. Update must run every frame: it steps each queue and drops empty ones. Once
 * no queue or waiting listener remains, it unloads all bundles with Unload(false), so assets
 * already loaded stay usable. pendingBundles makes sure a bundle's download is started only once,
 * whichever path asks first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace LittleEmpire2.Base.ResMgr
{
	/// <summary>
	/// Loads assets from bundles, either directly or through one request queue per index value. Names
	/// compare case-insensitively, so names that differ only in case share an entry.
	/// </summary>
	public class BundleMgr2
	{
		private class RequestQueue
		{
			public int priority;

			public RequestQueue(BundleMgr2 inHost, int inPriority)
			{
				this.host = inHost;
				priority = inPriority;
			}

			public void Clear()
			{
				this.request = null;
				this.listeners.Clear();
			}

			/// <summary>
			/// Walks back from the tail and inserts after the first listener whose startIndex is at least
			/// the new one's, so equal values keep arrival order. The head is not an anchor while
			/// its request runs. With no anchor, the listener goes last.
			/// </summary>
			public void Add(BundleListener bundleListener)
			{
				// Example: with startIndex values 5, 3, 3, a new 3 goes after the last 3 and a new
				// 4 goes after the 5, so the queue stays in falling startIndex order.
				LinkedListNode<BundleListener> linkedListNode = this.listeners.Last;
				while (linkedListNode != null)
				{
					if (!((this.request != null) && (linkedListNode == this.listeners.First)))
					{
						if (linkedListNode.Value.startIndex >= bundleListener.startIndex)
						{
							this.listeners.AddAfter(linkedListNode, bundleListener);
							return;
						}
					}
					linkedListNode = linkedListNode.Previous;
				}
				this.listeners.AddLast(bundleListener);
			}

			public bool Update()
			{
				// Returning true tells BundleMgr2.Update to remove this queue.
				if (this.listeners.Count == 0)
				{
					return true;
				}
				if (this.request != null && this.request.isDone)
				{
					// The head stays in the list. The loop below finds its asset, invokes it and
					// removes it. Another queue or a synchronous load may have loaded it meanwhile.
					BundleListener value = this.listeners.First.Value;
					this.host.loadedAssets.TryAdd(value.file, this.request.asset);
					this.request = null;
				}
				// Only the head is served. A cached asset is delivered and removed, and the loop
				// moves on to the next listener. Otherwise the loop stops to wait, either for the
				// bundle download or for the async load started here.
				while (this.request == null && this.listeners.Count > 0)
				{
					BundleListener value = this.listeners.First.Value;
					string assetName = value.file;
					if (!this.host.loadedAssets.ContainsKey(assetName))
					{
						string bundleName = value.WWWFileUrl;
						if (!this.host.loadedBundles.ContainsKey(bundleName))
						{
							if (!this.host.pendingBundles.Contains(bundleName))
							{
								this.host.pendingBundles.Add(bundleName);
								value.Require(delegate (WWW www)
								{
									this.host.WWWLoaded(www);
								});
							}
							// The finished download goes through WWWLoaded, which stores the
							// bundle, and a later Update then starts the asset load.
							break;
						}
						else
						{
							AssetBundle assetBundle = this.host.loadedBundles[bundleName];
							this.request = assetBundle.LoadAsync(assetName, typeof(UnityEngine.Object));
							break;
						}
					}
					else
					{
						value.onBundleLoaded.Invoke(assetName, this.host.loadedAssets[assetName]);
						this.listeners.RemoveFirst();
					}
				}
				return false;
			}

			private BundleMgr2 host;

			private AssetBundleRequest request;

			private LinkedList<BundleListener> listeners = new LinkedList<BundleListener>();
		}

		/// <summary>
		/// Bundles whose download has started and whose WWWLoaded has not yet run.
		/// </summary>
		private HashSet<string> pendingBundles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		private Dictionary<string, AssetBundle> loadedBundles = new Dictionary<string, AssetBundle>(StringComparer.OrdinalIgnoreCase);

		private Dictionary<string, UnityEngine.Object> loadedAssets = new Dictionary<string, UnityEngine.Object>(StringComparer.OrdinalIgnoreCase);

		private Dictionary<int, BundleMgr2.RequestQueue> requestQueues = new Dictionary<int, BundleMgr2.RequestQueue>();

		private List<int> finishedQueues = new List<int>();

		/// <summary>
		/// Synchronous listeners waiting for a bundle, keyed by the bundle path they asked for.
		/// </summary>
		private Dictionary<string, List<BundleListener>> waitingListeners = new Dictionary<string, List<BundleListener>>(StringComparer.OrdinalIgnoreCase);

		public BundleMgr2()
		{
		}

		public void Clear()
		{
			// Listeners still queued or waiting are dropped without being called.
			this.waitingListeners.Clear();
			Dictionary<int, BundleMgr2.RequestQueue>.ValueCollection.Enumerator queueEnumerator = this.requestQueues.Values.GetEnumerator();
			while (queueEnumerator.MoveNext())
			{
				queueEnumerator.Current.Clear();
			}
			this.requestQueues.Clear();
			this.pendingBundles.Clear();
			Dictionary<string, AssetBundle>.ValueCollection.Enumerator bundleEnumerator = this.loadedBundles.Values.GetEnumerator();
			while (bundleEnumerator.MoveNext())
			{
				bundleEnumerator.Current.Unload(false);
			}
			this.loadedBundles.Clear();
			this.loadedAssets.Clear();
		}

		internal UnityEngine.Object TryGetAsset(string path)
		{
			if (loadedAssets.ContainsKey(path))
			{
				return loadedAssets[path];
			}
			return null;
		}

		/// <summary>
		/// An asset already loaded is delivered at once. When isAsync is false, the asset is loaded
		/// synchronously or the listener waits for its bundle. Otherwise the listener is queued by
		/// index.
		/// </summary>
		internal void GetBundle(string filePath, BundleListener bundleListener)
		{
			if (string.IsNullOrEmpty(filePath))
			{
				Logger.LogWarning("FilePath is null");
				return;
			}
			if (bundleListener == null)
			{
                Logger.LogWarning("listener is null: ");
				return;
			}
			// filePath names the bundle and the listener's file names the asset inside it. Assets
			// are cached by asset name across all bundles.
			string assetName = bundleListener.file;
			if (this.loadedAssets.ContainsKey(assetName))
			{
				bundleListener.onBundleLoaded.Invoke(assetName, this.loadedAssets[assetName]);
				return;
			}
			bundleListener.WWWFileUrl = filePath;
			if (!bundleListener.isAsync)
			{
				if (!this.loadedBundles.ContainsKey(filePath))
				{
					if (!this.pendingBundles.Contains(filePath))
					{
						this.pendingBundles.Add(filePath);
						bundleListener.Require(delegate (WWW www)
						{
							this.WWWLoaded(www);
						});
					}
					List<BundleListener> list;
					this.waitingListeners.TryGetValue(filePath, out list);
					if (list == null)
					{
						list = new List<BundleListener>();
						this.waitingListeners.Add(filePath, list);
					}
					list.Add(bundleListener);
				}
				else
				{
					AssetBundle assetBundle = this.loadedBundles[filePath];
					// A loaded bundle serves the asset synchronously. Add meets no duplicate here
					// because the cache was checked above.
					UnityEngine.Object @object = assetBundle.Load(assetName);
					this.loadedAssets.Add(assetName, @object);
					bundleListener.onBundleLoaded.Invoke(assetName, @object);
				}
				return;
			}
			RequestQueue requestQueue;
			this.requestQueues.TryGetValue(bundleListener.index, out requestQueue);
			if (requestQueue == null)
			{
				requestQueue = new RequestQueue(this, bundleListener.index);
				this.requestQueues.Add(requestQueue.priority, requestQueue);
			}
			// Listeners with the same index share one queue, and queues with different indexes
			// each advance in the same frame.
			requestQueue.Add(bundleListener);
		}

		public void Update()
		{
			if (this.requestQueues.Count > 0)
			{
				this.finishedQueues.Clear();
				Dictionary<int, BundleMgr2.RequestQueue>.Enumerator enumerator = this.requestQueues.GetEnumerator();
				while (enumerator.MoveNext())
				{
					KeyValuePair<int, BundleMgr2.RequestQueue> current = enumerator.Current;
					if (current.Value.Update())
					{
						this.finishedQueues.Add(current.Key);
					}
				}

				if (this.finishedQueues.Count > 0)
				{
					// Removal waits until the enumeration ends, because changing a Dictionary
					// while enumerating it throws.
					foreach (int key in this.finishedQueues)
					{
						this.requestQueues.Remove(key);
					}
				}
			}
			else if (this.waitingListeners.Count == 0 && this.loadedBundles.Count > 0)
			{
				// Bundles are unloaded only when no queue or waiting listener could still need
				// them.
				Dictionary<string, AssetBundle>.ValueCollection.Enumerator bundleEnumerator = this.loadedBundles.Values.GetEnumerator();
				while (bundleEnumerator.MoveNext())
				{
					bundleEnumerator.Current.Unload(false);
				}
				this.loadedBundles.Clear();
			}
		}

		internal void WWWLoaded(WWW www)
		{
			// The bundle is keyed by the file name of its URL, so it pairs with GetBundle's
			// filePath only when that path is a bare file name. A download that is not pending is
			// ignored.
			string fileName = Path.GetFileName(www.url);
			if (this.pendingBundles.Contains(fileName))
			{
				AssetBundle assetBundle = www.assetBundle;
				this.loadedBundles.Add(fileName, assetBundle);
				if (this.waitingListeners.ContainsKey(fileName))
				{
					var list = this.waitingListeners[fileName];
					var linkedListEnumerator = list.GetEnumerator();
					while (linkedListEnumerator.MoveNext())
					{
						BundleListener current = linkedListEnumerator.Current;
						string assetName = current.file;
						UnityEngine.Object @object;
						// An asset that another request has already loaded is reused rather than
						// loaded again.
						this.loadedAssets.TryGetValue(assetName, out @object);
						if (@object == null)
						{
							@object = assetBundle.Load(assetName);
							this.loadedAssets.Add(assetName, @object);
						}
						current.onBundleLoaded.Invoke(assetName, @object);
					}
					this.waitingListeners.Remove(fileName);
				}
				this.pendingBundles.Remove(fileName);
			}
		}
	}
}
