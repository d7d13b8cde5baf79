/*
 * Downloads bundles over WWW in priority batches. DownloadBehaviour.AddTask files each request
 * into the DownloadQueue of its batch number, and these queues are kept in ascending order. Update
 * works on the lowest batch, starting RunningTask coroutines that each pull DownLoadTasks from
 * that queue until it is empty, and it moves to the next batch only once no runner is active. Each
 * DownLoadTask waits for network reachability and fetches its file; on failure it retries itself
 * with a changed remote path and a growing delay, so a runner waits through all retries. Reported
 * progress combines finished batches, finished tasks and the progress of running ones.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LittleEmpire2.Base.ResMgr
{
    public class DownLoadTask
    {
        /// <summary>
        /// Seconds that progress may stay unchanged before the attempt counts as failed.
        /// </summary>
        private const float TIME_OUT = 60;

        private bool m_DisableCache = false;
        private string m_WWWFileUrl;
        private WWWListener m_Listener;

        private float m_TimeOut;
        private float m_Progress;

        private int m_ReTryCount;

        /// <summary>
        /// Static, so all tasks waiting at the same time share one counter.
        /// </summary>
        private static  int c_WaitNetCounter = 0;

        private bool isSaveBundle = true;

        public float progress { get { return m_Progress; } }
        public string url { get { return m_WWWFileUrl; } }

        public DownLoadTask(WWWListener listener, string wwwFileUrl, bool bSaveBundle, bool disableCache = false)
        {
            m_WWWFileUrl = wwwFileUrl;
            m_Listener = listener;
            m_DisableCache = disableCache;
            isSaveBundle = bSaveBundle;
        }


        private static IEnumerator CheckNetworkReachable()
        {
            c_WaitNetCounter = 0;
            while (Application.internetReachability == NetworkReachability.NotReachable)
            {
                if (c_WaitNetCounter == 0)
                {
                    LittleEmpire2.GameLogic.UI.UICommon.ShowMessageBox("There is no avaliable network!");
                }

                // Polls once a second while there is no network; the message shows when the
                // counter is 0, which happens on the first poll and then on every eleventh, since
                // the counter climbs 0 to 10, passes 10 at 11 and resets to 0.
                c_WaitNetCounter++;
                if (c_WaitNetCounter > 10)
                {
                    c_WaitNetCounter = 0;
                }

                yield return new WaitForSeconds(1);
            }
        }

        public IEnumerator ReqWWW(DownloadBehaviour one)
        {
            if (string.IsNullOrEmpty(m_WWWFileUrl))
            {
                Logger.LogWarning("WWWFileUrl is null");
                yield break;
            }
            // Retries arrive here with m_ReTryCount above zero, so each one switches the remote
            // path before requesting again.
            yield return CheckNetworkReachable();
            if (m_ReTryCount>0)
                ResourceMgr.ChangeRemotePath();


            // Lower-cased before the checksum and string_extra tests below, which match lower-case
            // text.
            m_WWWFileUrl = StringExtension.ToLowerFast(m_WWWFileUrl);

            bool isChecksumFile = m_WWWFileUrl.Contains("checksum");

            UnityEngine.WWW wwwFile;
            // Checksum files skip App.BundleChecksum and go straight to the remote URL, so the retry delay
            // below never applies to them.
            if (isChecksumFile)
            {
                wwwFile = new UnityEngine.WWW(ResourceMgr.BundleToRemoteUrl(m_WWWFileUrl));
            }
            else
            {
                // The third argument tells the checksum layer this is a retry. From the second
                // retry on, the wait doubles with each retry: 4 seconds at count 2, 8 seconds at
                // count 3.
                wwwFile = App.BundleChecksum.GetWWW(m_WWWFileUrl, isSaveBundle, m_ReTryCount > 0);
                if (m_ReTryCount > 1)
                {
                    yield return new WaitForSeconds(1 << m_ReTryCount);
                }
            }
            m_TimeOut = 0f;
            string err = null;
            while (!wwwFile.isDone)
            {
                if (!string.IsNullOrEmpty(wwwFile.error))
                {
                    err = wwwFile.error;
                    break;
                }
                // Only frames with no change in progress add to the stall time, so a slow but
                // moving download never times out; any change resets the clock.
                if (m_Progress == wwwFile.progress)
                {
                    m_TimeOut += Time.deltaTime;
                    if (m_TimeOut > TIME_OUT)
                    {
                        err = "timeout";
                        break;
                    }
                }
                else
                {
                    m_TimeOut = 0;
                    m_Progress = wwwFile.progress;
                }
                yield return null;
            }
            // Re-read after the loop because the request may end with an error in the same frame
            // that isDone turns true.
            if (!string.IsNullOrEmpty(wwwFile.error))
            {
                err = wwwFile.error;
            }
            if (wwwFile.isDone && string.IsNullOrEmpty(err))
            {
                m_Progress = 1f;
                if (m_Listener != null)
                {
                    m_Listener.onFileLoaded(wwwFile);
                    // Cleared so the listener is notified at most once by this task.
                    m_Listener = null;
                }
                wwwFile.Dispose();
                wwwFile = null;

                if (m_WWWFileUrl.Contains("string_extra") && m_WWWFileUrl.Contains("string_extra"))
                {                    
                    
                    // Cuts the URL at its first dot, then loads the matching .xml asset and adds
                    // its text to the multilanguage tables.
                    string filename = m_WWWFileUrl.Substring(0, m_WWWFileUrl.IndexOf('.'));
                    App.Resource.GetAsset(filename + ".xml", filename, new ResListener(
                         delegate(UnityEngine.Object obj, string id)
                         {
                             if (obj != null)
                             {
                                 App.Multilanguage.AddTextFromTextAsset((TextAsset)obj);
                             }
                         }
                        ));
                }


                // Reported to the checksum layer after the listener and the language text have
                // been handled.
                App.BundleChecksum.OnBundleLoaded(m_WWWFileUrl);
                yield break;
            }
            else
            {
                Logger.LogRed("download error: " + wwwFile.url + ":" + err);
                m_Progress = 0f;
                wwwFile = null;

                ++m_ReTryCount;
                // The retry runs as a nested coroutine that this one waits on, so whoever waits on
                // the first attempt resumes only after a later attempt succeeds.
                yield return one.StartCoroutine(ReqWWW(one));
            }
        }
    }

    /// <summary>
    /// Holds the pending tasks of one batch number. MaxTaskCount counts every task ever added,
    /// while TaskCount falls as runners dequeue, so their difference is the number of tasks already
    /// started.
    /// </summary>
    class DownloadQueue
    {
        public uint batch;

        int m_MaxTaskCount = 0;
        Queue<DownLoadTask> tasks = new Queue<DownLoadTask>();
        public DownloadQueue(uint bat)
        {
            batch = bat;
        }

        public int TaskCount { get { return tasks.Count; } }

        public int MaxTaskCount { get { return m_MaxTaskCount; } }

        public string[] tasksFileName
        {
            get
            {
                string[] taskNames = new string[tasks.Count];
                int ci = 0;
                foreach (var item in tasks)
                {
                    taskNames[ci++] = System.IO.Path.GetFileName(item.url);
                }
                return taskNames;
            }
        }

        /// <summary>
        /// The third argument becomes the task's save-bundle flag and the fourth its disable-cache
        /// flag.
        /// </summary>
        public void AddTask(WWWListener listener, string wwwFileUrl, bool useCache, bool noCache)
        {
            tasks.Enqueue(new DownLoadTask(listener, wwwFileUrl, useCache, noCache));
            ++m_MaxTaskCount;
        }

        public DownLoadTask ProcessNextTask()
        {
            if (tasks.Count > 0)
            {
                var task = tasks.Dequeue();
                return task;
            }
            return null;
        }
    }

    /// <summary>
    /// One worker coroutine: it pulls tasks from a queue one after another and unregisters itself
    /// from the behaviour when the queue runs dry.
    /// </summary>
    class RunningTask
    {
        DownloadBehaviour m_one;
        DownLoadTask m_DownLoadTask;

        public RunningTask(DownloadBehaviour one)
        {
            m_one = one;
        }

        public float progress
        {
            get
            {
                if (m_DownLoadTask != null)
                    return m_DownLoadTask.progress;
                return 0;
            }
        }

        public void Run(DownloadQueue queue)
        {
            m_one.StartCoroutine(StartTask(queue));
        }

        IEnumerator StartTask(DownloadQueue queue)
        {
            while (true)
            {
                this.m_DownLoadTask = queue.ProcessNextTask();
                if (m_DownLoadTask == null)
                    break;
                yield return m_one.StartCoroutine(m_DownLoadTask.ReqWWW(m_one));
            }
            m_one.RemoveRunning(this);
            yield break;
        }
    }

    public class DownloadBehaviour : MonoBehaviour
    {
        /// <summary>
        /// Number of parallel runners: 4 on a local-area network connection, 1 otherwise, fixed
        /// when the component is constructed.
        /// </summary>
        readonly int c_MaxCoroutine;

        DownloadQueue m_CurrentTask;
        int totalTaskCount = 0;
        /// <summary>
        /// Batches in ascending batch order; allTask indexes the same queues by their batch number.
        /// </summary>
        LinkedList<DownloadQueue> tasksList = new LinkedList<DownloadQueue>();
        Dictionary<uint, DownloadQueue> allTask = new Dictionary<uint, DownloadQueue>();
        List<RunningTask> m_Processing = new List<RunningTask>();

        public DownloadBehaviour()
        {
            NetworkReachability reachability = Application.internetReachability;

            if (reachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                c_MaxCoroutine = 4;
            }
            else
            {
                c_MaxCoroutine = 1;
            }
        }

        public float progress
        {
            get
            {
                if (totalTaskCount == 0)
                {
                    return 1;
                }

                if (m_CurrentTask != null)
                {
                    int totalTasks = 0;
                    foreach (var taskQueue in tasksList)
                    {
                        totalTasks += taskQueue.MaxTaskCount;
                    }
                    float percent = (float)m_CurrentTask.MaxTaskCount / totalTaskCount;
                    // Queues still listed count as not done, and the current one adds its share of
                    // running progress. Example: batches of 4 and 6 tasks, total 10. While the
                    // first is current both are listed, giving 0 + runningProgress*0.4; after it
                    // is removed, 1 - 6/10 + runningProgress*0.6.
                    return 1 - (float)totalTasks / totalTaskCount + runningProgress * percent;
                }
                return 1;
            }
        }

        public float runningProgress
        {
            get
            {
                if (m_CurrentTask != null)
                {
                    int totalCount = m_CurrentTask.MaxTaskCount;
                    int taskCount = m_CurrentTask.TaskCount;
                    float totalProgress = 0;
                    foreach (var item in m_Processing)
                    {
                        totalProgress += item.progress;
                    }
                    totalProgress *= 1.0f / totalCount;
                    // Running tasks add their own progress, and tasks neither queued nor running
                    // count as finished. Example: 4 tasks, 1 queued, 2 runners at 0.5 each: 1.0/4
                    // + (4-1-2)/4 = 0.5.
                    totalProgress += (totalCount - taskCount - m_Processing.Count) / (float)totalCount;

                    return totalProgress;
                }
                return 1;
            }
        }

        /// <summary>
        /// Counts tasks not yet dequeued in every batch from 0 through bat inclusive; tasks already
        /// started are not included.
        /// </summary>
        public int GetRequiredTasksCount(uint bat)
        {
            int count = 0;
            for (uint i = 0; i <= bat; i++)
            {
                if (allTask.ContainsKey(i))
                {
                    count += allTask[i].TaskCount;
                }
            }
            return count;
        }

        /// <summary>
        /// Forgets the queues and runners, but coroutines already started keep running on this
        /// component.
        /// </summary>
        public void Clear()
        {
            m_CurrentTask = null;
            m_Processing.Clear();
            tasksList.Clear();
            allTask.Clear();
            totalTaskCount = 0;
        }

        public void AddTask(ChecksumData cd, WWWListener listener, bool useCache = true, bool noCache = false)
        {
            uint batch = cd.priority;
            DownloadQueue task;

            if (allTask.ContainsKey(batch))
            {
                task = allTask[batch];
            }
            else
            {
                task = new DownloadQueue(batch);
                allTask[batch] = task;
                // Inserted before the first queue with a higher batch number, keeping tasksList
                // sorted ascending; a number above all existing ones goes last.
                bool bInserted = false;
                for (var it = tasksList.First; it != null; it = it.Next)
                {
                    if (it.Value.batch > batch)
                    {
                        tasksList.AddBefore(it, task);
                        bInserted = true;
                        break;
                    }
                }
                if (!bInserted)
                {
                    tasksList.AddLast(task);
                }
            }
            task.AddTask(listener, cd.name, useCache, noCache);
            ++totalTaskCount;
            // Re-enables Update, which turns itself off once everything is done.
            enabled = true;
        }

        void Update()
        {
            if (totalTaskCount == 0)
                return;
            // With all queues removed and no runner left, the total is reset so progress reports
            // 1, and updating stops.
            if(tasksList.Count==0 && m_Processing.Count==0)
            {
                totalTaskCount = 0;
                enabled = false;
                return;
            }
            // Batches switch only when no runner is active, so one batch completes before the next
            // begins; First then picks the lowest number, including one added meanwhile.
            if (m_Processing.Count == 0)
            {
                if (m_CurrentTask != null && m_CurrentTask.TaskCount == 0)
                {
                    // Removes the finished batch itself, wherever it now sits in the list, so a
                    // later task for the same batch number gets a new queue.
                    if (tasksList.Remove(m_CurrentTask))
                        allTask.Remove(m_CurrentTask.batch);
                }
                if (tasksList.Count > 0)
                {
                    m_CurrentTask = tasksList.First.Value;
                }
            }
            // Tops up to c_MaxCoroutine runners while the current queue still has waiting tasks;
            // each runner then drains the queue by itself.
            while (m_Processing.Count < c_MaxCoroutine)
            {
                if (m_CurrentTask.TaskCount == 0)
                    break;
                AddRunning();
            }
        }

        private void AddRunning()
        {
            var runningTask = new RunningTask(this);
            runningTask.Run(m_CurrentTask);
            m_Processing.Add(runningTask);
        }

        internal void RemoveRunning(RunningTask running)
        {
            m_Processing.Remove(running);
        }

        /// <summary>
        /// Runs a task at once, outside the batch queues and the runner limit.
        /// </summary>
        internal void StartTask(DownLoadTask task)
        {
            StartCoroutine(task.ReqWWW(this));
        }
    }

    public class LevelListener
    {
        public OnLevelLoaded onLevelLoaded;

        public delegate void OnLevelLoaded(string name);
    }

    public class ResListener
    {
        public OnResLoaded onResLoaded;
        public string path;

        public ResListener(OnResLoaded onResLoaded = null, string path = "")
        {
            this.onResLoaded = onResLoaded;
            this.path = path;
        }

        public delegate void OnResLoaded(UnityEngine.Object obj, string message);
    }

    public class BundleListener
    {
        public int index;
        public int startIndex;
        public OnBundleLoaded onBundleLoaded;
        public string file;

        private string m_WWWFileUrl;
        private string m_WWWFileVersion;

        public string WWWFileUrl
        {
            get
            {
                return m_WWWFileUrl;
            }
            set
            {
                m_WWWFileUrl = value;
            }
        }

        public bool isSaveBundle = true;
        // Set for an asset loaded asynchronously through the request queue of its index.
        public bool isAsync;

        /// <summary>
        /// Downloads m_WWWFileUrl straight away through the shared download behaviour, bypassing
        /// the batches, and passes the finished WWW to onLoaded if it is not null.
        /// </summary>
        public void Require(WWWListener.OnWWWFileLoaded onLoaded)
        {
            WWWListener.OnWWWFileLoaded listener = onLoaded;
            DownLoadTask downLoadTask = new DownLoadTask(new WWWListener(delegate(UnityEngine.WWW obj)
            {
                if (listener != null)
                {
                    listener(obj);
                }
            }), m_WWWFileUrl, true, false);

            LittleEmpire2.GameLogic.GameState.BundleDownLoadState.GetDownloadBehaviour().StartTask(downLoadTask);
        }

        public delegate void OnBundleLoaded(string url, UnityEngine.Object obj);
    }


}
