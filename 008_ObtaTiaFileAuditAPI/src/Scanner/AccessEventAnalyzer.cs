/*
 * Buffers file access events, groups them by logon id and holds each back until the buffer has
 * been quiet for the time gap or spans more than it, then takes them out oldest first and tries to
 * pair each one with related events still buffered. Matching delete, create and write sequences
 * become one Rename event, and Attribute or Security events take the descriptors of a buffered
 * event id 4670 entry, before everything goes to NextEngine. Process enqueues under queueLock. A
 * thread started by the constructor moves queued events into analyzedList and the ordered
 * eventList under queueStateLock, then drives PopOutEvent and ProcessEvent. Events still waiting
 * for a partner are parked in each item's EventList, and OptimizeDictionary forwards them once
 * they are older than ExtraWindow minutes. PauseAnalyse and ResumeAnalyse gate that thread through
 * AnalyzeControl, and ShutdownAndProcessAll drains everything and joins the thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObtaTia.FileAccessLibrary;
using NativeLibrary;
using ObtaTia.Base;
using System.IO;

namespace ObtaTia.FileAuditAPI.Scanner
{
    /// <summary>
    /// Delays the incoming access events for a time gap and correlates them by logon session.
    /// A move or rename shows up as delete and create events of items with the same name close in time,
    /// so these events are merged into a single rename event before they are passed to the next engine.
    /// Permission change events (4670) are merged into the matching access event.
    /// </summary>
    internal class AccessEventAnalyzer : IAccessEventMonitor
    {
        /// <summary>
        /// Receives every forwarded event. Process and ProcessEvent call it with no null check, so
        /// it has to be assigned before events arrive.
        /// </summary>
        IAccessEventMonitor nextEngine;
        public IAccessEventMonitor NextEngine
        {
            get { return nextEngine; }
            set { nextEngine = value; }
        }

        /// <summary>
        /// Runs Run; started at the end of the constructor and joined by ShutdownAndProcessAll.
        /// </summary>
        System.Threading.Thread in_analysisThread;
        /// <summary>
        /// Set only by ShutdownAndProcessAll; Run reads it without a lock at the loop test, after
        /// moving queued events in, and inside its pop loops.
        /// </summary>
        bool in_close = false;

        /// <summary>
        /// Manual-reset event that starts unsignaled, so Run waits at WaitOne until the first
        /// ResumeAnalyse. Once set it stays set, so the loop keeps cycling, paced by the one-second
        /// sleeps, until PauseAnalyse resets it.
        /// </summary>
        System.Threading.ManualResetEvent AnalyzeControl;
        // Δ_T is the extra time to wait for the events before they are analyzed.
        static readonly int MAX_TIME_GAP = 2;

        /// Queue which stores the incomping events
        System.Collections.Generic.Queue<ObtaTia.FileAccessLibrary.AccessEvent> queue;
        /// Lock Queue to avoid concurrency updatein the queue

        object queueLock = null;
        /// List which stores the recnumber and the key of the dictionary. Also with this list we can maintain the order of the incoming events in the queue
        System.Collections.Generic.List<EventHandlerKey> eventList;

        /// Dictionary which store the events classified by logon session id
        System.Collections.Generic.Dictionary<string, AccessEventAnalyzerItem> analyzedList;
        /// Time of the last event which was taken of the queue to be analyzed
        DateTime lastQueueEventTime;

        /// Bool flag to know wheter we have to update the time gap.
        bool changeTimeGap = false;
        /// <summary>
        /// Moment of the last PauseAnalyse; ResumeAnalyse adds the seconds elapsed since then to
        /// the gap.
        /// </summary>
        DateTime timeChangeGap;
        /// <summary>
        /// Effective gap in seconds used by Run for the quiet-period and span tests. Run resets it
        /// to newTimeGap at the end of every pass, so a gap stretched by ResumeAnalyse lasts for
        /// one pass only. For example, a 5 second pause with newTimeGap 2 gives 7 for the next
        /// pass.
        /// </summary>
        double timeGap;

        /// Time which indicates the new time gap.
        double newTimeGap;
        /// <summary>
        /// Passed to ImpersonateEngine and shown in every trace message.
        /// </summary>
        string serverName = string.Empty;
        /// <summary>
        /// Guards analyzedList, eventList and the analysis pass. Run and ShutdownAndProcessAll both
        /// take it before queueLock, and both locks are always taken in that order.
        /// </summary>
        readonly object queueStateLock = null;

        /// Time in minutes after which old items are removed from the dictionary.
        int ExtraWindow = 1;
        /// <summary>
        /// Created lazily by Run when events are buffered, and disposed by PauseAnalyse and at the
        /// end of Run. While it is null, the existence check in the Delete branch of ProcessEvent
        /// never passes.
        /// </summary>
        ImpersonateEngine impEngine;
        /// <summary>
        /// Stops Run from trying to build the impersonation engine again after one failure;
        /// PauseAnalyse clears it, so the next pass retries.
        /// </summary>
        bool ImpersonationError;

        /// <summary>
        /// Builds all state before starting the thread, so Run sees initialized collections. The
        /// thread then blocks on AnalyzeControl until ResumeAnalyse is called.
        /// </summary>
        public AccessEventAnalyzer(string serverAddress)
        {
            queueLock = new object();
            newTimeGap = MAX_TIME_GAP; // Δ_T is the extra time to wait for the events before they are analyzed.
            timeGap = MAX_TIME_GAP;    // Δ_T is the extra time to wait for the events before they are analyzed.
            serverName = serverAddress;
            queueStateLock = new object();
            queue = new System.Collections.Generic.Queue<ObtaTia.FileAccessLibrary.AccessEvent>();
            eventList = new System.Collections.Generic.List<EventHandlerKey>();
            analyzedList = new System.Collections.Generic.Dictionary<string, AccessEventAnalyzerItem>();

            in_close = false;

            AnalyzeControl = new System.Threading.ManualResetEvent(false);

            lastQueueEventTime = DateTime.Now;

            timeChangeGap = DateTime.Now;

            in_analysisThread = new System.Threading.Thread(Run);
            in_analysisThread.Start();
        }

        /// <summary>
        /// Sets both gap values at once. A gap of 0 makes Process forward synchronously and
        /// ProcessEvent pass events on unchanged, which turns the analysis off. Run also calls it
        /// with 0 after repeated exceptions.
        /// </summary>
        public void UpdateGap(int gap)
        {
            lock (queueStateLock)
            {
                newTimeGap = gap;
                timeGap = gap;
            }
        }

        /// <summary>
        /// With a nonzero gap, the event is only enqueued and Run picks it up later. With a gap of
        /// 0, it is forwarded at once on the caller's thread, outside the lock.
        /// </summary>
        public void Process(ObtaTia.FileAccessLibrary.AccessEvent accessEvent)
        {
            lock (queueLock)
            {
                // If there is a delay time the events are queued to be analyzed together
                if (queue != null && newTimeGap != 0)
                {
                    queue.Enqueue(accessEvent);
                    return;
                }
            }
            nextEngine.Process(accessEvent);
        }

        /// <summary>
        /// Resets AnalyzeControl so Run stops at its next WaitOne. It also sets changeTimeGap,
        /// which ends any pop loop still running at its next test. The pause moment is recorded so
        /// ResumeAnalyse can stretch the gap by the paused time. The impersonation engine is
        /// dropped and its error flag cleared, so the next pass builds a new one.
        /// </summary>
        public void PauseAnalyse()
        {
            AnalyzeControl.Reset();
            System.Threading.Monitor.Enter(queueStateLock);
            if (eventList != null)
            {TraceLog.TraceInformation("AccessEventanalyzer - Events in the queue ({0}): {1}", serverName, eventList.Count);}
            System.Threading.Monitor.Exit(queueStateLock);
            timeChangeGap = DateTime.Now;
            changeTimeGap = true;

            if (impEngine != null)
            {
                impEngine.Dispose();
                impEngine = null;
            }
            ImpersonationError = false;
        }

        /// <summary>
        /// Example: paused for 3 seconds with newTimeGap 2 gives timeGap 5, so events that arrived
        /// during the pause still get a full gap before they are analyzed.
        /// </summary>
        public void ResumeAnalyse()
        {
            if (changeTimeGap)
            {
                TimeSpan span = DateTime.Now - timeChangeGap;
                timeGap = span.TotalSeconds + newTimeGap;
                changeTimeGap = false;
            }
            // With a gap of 0 and nothing buffered, the thread stays blocked. The in_close test
            // makes sure shutdown wakes it.
            if (newTimeGap != 0 || queue.Count != 0 || eventList.Count != 0 || in_close)
            {
                AnalyzeControl.Set();
            }
        }

        /// <summary>
        /// Takes the logon id of the oldest key in eventList and returns the first buffered event
        /// of that id, removing it from both lists. This relies on each id's analyzedItemList being
        /// in the same order as that id's keys in eventList, so every removal of a partner
        /// elsewhere goes through both lists by RecNumber. eventList must not be empty, because
        /// First throws.
        /// </summary>
        private ObtaTia.FileAccessLibrary.AccessEvent PopOutEvent()
        {
            string dictKey = eventList.First().LogonId;
            ObtaTia.FileAccessLibrary.AccessEvent evt = analyzedList[dictKey].PopFirstEvent();

            analyzedList[dictKey].analyzedItemList.RemoveAt(0);

            // Dropping the entry here means ProcessEvent, called right after, finds no entry for
            // this id when nothing else is buffered or parked, and it then works on a fresh empty
            // list.
            if (analyzedList[dictKey].analyzedItemList.Count == 0 && analyzedList[dictKey].EventList.Count == 0)
                analyzedList.Remove(dictKey);
            eventList.RemoveAt(0);

            return evt;
        }

        /// <summary>
        /// Ages out parked entries older than ExtraWindow minutes. For example, with ExtraWindow 1
        /// an entry whose AccessTime is 70 seconds old is past the cutoff and one 50 seconds old
        /// stays. Logon entries with nothing left in either list are removed afterwards.
        /// </summary>
        private void OptimizeDictionary()
        {
            if (analyzedList.Count == 0)
                return;

            DateTime beginRemoveTime = DateTime.Now.AddMinutes(-ExtraWindow);
            List<string> removeItem = new List<string>();

            // Only entries with parked events are examined; an entry whose both lists are empty
            // but EventList already was is left in place.
            foreach (KeyValuePair<string, AccessEventAnalyzerItem> var in analyzedList)
            {
                if (var.Value.EventList.Count != 0)
                {
                    // Parked Rename entries were passed on when they were converted, so they are
                    // dropped without forwarding.
                    var.Value.EventList.RemoveAll(x => x.AccessType == AccessType.Rename && x.AccessTime < beginRemoveTime);

                    // Walks backwards so removing an entry does not shift the ones still to be
                    // visited.
                    for (int i = var.Value.EventList.Count - 1; i >= 0; i--)
                    {
                        ObtaTia.FileAccessLibrary.AccessEvent item = var.Value.EventList[i];
                        if (item.AccessType != AccessType.Rename && item.AccessTime < beginRemoveTime)
                        {
                            var.Value.EventList.Remove(item);
                            // Unpaired parked events go on with their original type, only later.
                            nextEngine.Process(item);
                        }
                    }

                    if (var.Value.IsEmpty())
                        removeItem.Add(var.Key);
                }
            }

            // Removal happens after the enumeration, because a Dictionary cannot be changed while
            // it is enumerated.
            foreach (string key in removeItem)
                analyzedList.Remove(key);
        }

        /// <summary>
        /// Each pass waits for AnalyzeControl, moves queued events into the buffer, and then takes
        /// one of three paths. If nothing arrived for longer than timeGap, all buffered events are
        /// processed. If more than one is buffered, the oldest are processed while the AccessTime
        /// span of the buffer exceeds timeGap. Otherwise it sleeps one second. step records where
        /// the pass was, for the error trace.
        /// </summary>
        private void Run()
        {
            try
            {
                ImpersonationError = false;
                impEngine = null;
                int step = 0;
                // Counts exceptions from passes. The first ten are logged; each one after that
                // sets the gap to 0 so that buffering stops and events flow straight through.
                int exceptionCounter = 0;

                while (!in_close)
                {
                    try
                    {
                        AnalyzeControl.WaitOne();

                        lock (queueStateLock)
                        {
                            // queueLock is nested inside queueStateLock, the same order
                            // ShutdownAndProcessAll uses.
                            System.Threading.Monitor.Enter(queueLock);
                            while (queue.Count() > 0)
                            {
                                ObtaTia.FileAccessLibrary.AccessEvent currentEvent = queue.Dequeue();

                                if (!analyzedList.ContainsKey(currentEvent.LogonId))
                                    analyzedList[currentEvent.LogonId] = new AccessEventAnalyzerItem();

                                analyzedList[currentEvent.LogonId].AddEvent(currentEvent);

                                eventList.Add(new EventHandlerKey { LogonId = currentEvent.LogonId, RecNumber = currentEvent.RecNumber });
                                // Records when the event reached the buffer, not its AccessTime,
                                // so the quiet-period test measures silence on the input.
                                lastQueueEventTime = DateTime.Now;
                            }
                            System.Threading.Monitor.Exit(queueLock);
                        }

                        // continue goes to the loop test, which ends the loop. Buffered events are
                        // left for ShutdownAndProcessAll, and the reset of timeGap at the end of
                        // the body is skipped.
                        if (in_close)
                           continue; // Leave the loop if shutdown

                        if (changeTimeGap)
                            continue; // Continue if the analysis is paused to change the time gap

                        // Held through the whole decision; every branch and the catch release it
                        // explicitly.
                        System.Threading.Monitor.Enter(queueStateLock);
                        step = 1;
                        int eventCount = eventList.Count;
                        if (eventCount > 0)
                        {
                            step = 2;
                            // The engine is only built when events are buffered, and only once
                            // until a failure flag is cleared by PauseAnalyse.
                            if (impEngine == null && !ImpersonationError)
                            {
                                try
                                {
                                    impEngine = new ImpersonateEngine(serverName);
                                }
                                catch (Exception ex)
                                {
                                    ObtaTia.Base.TraceLog.TraceError("AccessEventanalyzer - Loop not impersonated, so no moves in same drive detected (server {1}): {0}", ex.ToString(), serverName);
                                    if (impEngine != null)
                                        impEngine.Dispose();

                                    impEngine = null;
                                    ImpersonationError = true;
                                }
                            }
                            step = 3;
                            // If no new event arrived during the time gap, all the events are processed
                            TimeSpan span = DateTime.Now.Subtract(lastQueueEventTime);
                            // Example: timeGap 2 and the last event moved in 3 seconds ago, so
                            // every buffered event is processed now.
                            if (span.TotalSeconds > timeGap)
                            {
                                step = 4;
                                // eventCount is read again after each event, because ProcessEvent
                                // can remove paired partners from the buffer as well.
                                while (eventCount > 0 && !in_close && !changeTimeGap)
                                {
                                    step = 5;
                                    ObtaTia.FileAccessLibrary.AccessEvent _event = PopOutEvent();
                                    ProcessEvent(_event);

                                    step = 6;
                                    eventCount = eventList.Count;
                                }
                                step = 7;
                                OptimizeDictionary();

                                System.Threading.Monitor.Exit(queueStateLock);

                            }
                            else if (eventCount > 1)
                            {
                                step = 8;
                                // By the order invariant, the first item of the oldest key's id is
                                // the oldest buffered event and the last item of the newest key's
                                // id is the newest. The span therefore uses event AccessTime.
                                // Example: oldest at 10 seconds, newest at 15, gap 2, so the
                                // oldest is taken out and the span is measured again.
                                DateTime beforeTime = analyzedList[eventList.First().LogonId].PopFirstEvent().AccessTime;

                                span = (analyzedList[eventList.Last().LogonId].PopLastEvent().AccessTime - beforeTime);

                                // At least one event stays buffered, unless the event taken was
                                // paired with all the others, so the newest event still has a
                                // chance to be paired with one that arrives later.
                                while (span.TotalSeconds > timeGap && eventCount > 1 && !in_close && !changeTimeGap)
                                {
                                    step = 9;
                                    ObtaTia.FileAccessLibrary.AccessEvent _event = PopOutEvent();
                                    ProcessEvent(_event);

                                    step = 10;
                                    eventCount = eventList.Count;
                                    if (eventCount == 0)
                                        break; // the event was paired with the rest of the buffer
                                    // Span is measured again against the new oldest event after
                                    // the pop and any pairing.
                                    beforeTime = analyzedList[eventList.First().LogonId].PopFirstEvent().AccessTime;

                                    span = (analyzedList[eventList.Last().LogonId].PopLastEvent().AccessTime - beforeTime);
                                }
                                step = 11;
                                OptimizeDictionary();

                                System.Threading.Monitor.Exit(queueStateLock);
                            }
                            else
                            {
                                // A single buffered event inside the gap waits for a possible
                                // partner.
                                step = 12;
                                OptimizeDictionary();

                                System.Threading.Monitor.Exit(queueStateLock);

                                // Sleeps after releasing the lock, so Process and
                                // ShutdownAndProcessAll are not held up.
                                System.Threading.Thread.Sleep(1000);
                            }
                        }
                        else
                        {
                            // Nothing buffered: only parked entries are aged before sleeping.
                            step = 13;
                            OptimizeDictionary();
                            System.Threading.Monitor.Exit(queueStateLock);
                            System.Threading.Thread.Sleep(1000);
                        }
                    }
                    catch (Exception e)
                    {
                        // Releases the analysis lock taken in the pass before logging.
                        int eventCount = eventList.Count;
                        System.Threading.Monitor.Exit(queueStateLock);

                        // After ten exceptions the gap is forced to 0, so Process forwards
                        // directly and ProcessEvent passes buffered events on unchanged.
                        if (exceptionCounter < 10)
                            ObtaTia.Base.TraceLog.TraceError("AccessEventanalyzer - Exception in the Loop (server {1}, step {2}, EventList.Count {3}): {0}", e.ToString(), serverName, step, eventCount);
                        else
                            UpdateGap(0); //force send and clear;
                        exceptionCounter++;
                    }

                    // Undoes the stretch applied by ResumeAnalyse after one full pass.
                    timeGap = newTimeGap;
                }
            }
            catch (Exception ex)
            {
                // An exception outside the per-pass handler ends the thread after this trace.
                TraceLog.TraceError("AccessEventanalyzer - Exception in Run (server {1}): {0}", ex.ToString(), serverName);
            }

            // The engine is released however the loop ended.
            if (impEngine != null)
                impEngine.Dispose();
        }

        /// <summary>
        /// Called after a delete or create was turned into a Rename. It looks in the logon's parked
        /// list for an accepted Delete whose FileName is a string prefix of the event's FileName.
        /// That entry becomes a Rename to the directory part of the event's new name and is
        /// forwarded. Example: event \a\b\f.txt to \c\d\f.txt, parked Delete \a\b, which goes on as
        /// \a\b renamed to \c\d. The key for _event.LogonId must exist in analyzedList.
        /// </summary>
        private void CreateItemAfterDelete(List<ObtaTia.FileAccessLibrary.AccessEvent> items, ObtaTia.FileAccessLibrary.AccessEvent _event)
        {
            ObtaTia.FileAccessLibrary.AccessEvent sourceItem = analyzedList[_event.LogonId].EventList.Find(x => _event.FileName.StartsWith(x.FileName) && x.AccessType == AccessType.Delete && x.Accepted);
            if (sourceItem != null)
            {
                sourceItem.AccessType = AccessType.Rename;
                sourceItem.NewFileName = _event.NewFileName.Substring(0, _event.NewFileName.LastIndexOf('\\'));

                nextEngine.Process(sourceItem);

                // A buffered accepted Delete of the same path as the parked entry is consumed
                // together with its key. Only then is the parked entry removed; otherwise it stays
                // parked as a Rename and OptimizeDictionary drops it later.
                ObtaTia.FileAccessLibrary.AccessEvent createdItem = items.Find(x=>string.Compare(x.FileName, sourceItem.FileName) == 0 && x.AccessType == AccessType.Delete && x.Accepted);
                if (createdItem != null)
                {
                    int cut = eventList.FindIndex(x=>x.RecNumber == createdItem.RecNumber);
                    eventList.RemoveAt(cut);

                    items.Remove(createdItem);
                    analyzedList[_event.LogonId].EventList.Remove(sourceItem);
                }
            }
        }

        /// <summary>
        /// Decides what the popped event becomes. itemList holds the later events of the same logon
        /// still buffered, or an empty list when PopOutEvent removed the entry. Each branch removes
        /// consumed partners from itemList and eventList by RecNumber, which keeps PopOutEvent's
        /// order invariant. Events may also be parked with AddTempEvent instead of forwarded. An
        /// accepted directory Create that reaches the end is not forwarded.
        /// </summary>
        private void ProcessEvent(ObtaTia.FileAccessLibrary.AccessEvent accessEvent)
        {
            if (newTimeGap == 0)
            {
                nextEngine.Process(accessEvent);
                return;
            }

            List<ObtaTia.FileAccessLibrary.AccessEvent> itemList = null;
            if (analyzedList.ContainsKey(accessEvent.LogonId))
                itemList = analyzedList[accessEvent.LogonId].analyzedItemList;
            else
                itemList = new List<ObtaTia.FileAccessLibrary.AccessEvent>();

            // When no descriptor entry matches, the event falls through to the last test and is
            // forwarded unchanged.
            if (accessEvent.AccessType == AccessType.Attribute || accessEvent.AccessType == AccessType.Security)
            {
                // Take the security descriptors of the matching permission change event
                List<ObtaTia.FileAccessLibrary.AccessEvent> sdItems = itemList.FindAll(x => x.EventId == 4670 && string.Compare(x.FileName, accessEvent.FileName) == 0);
                // Security takes the first 4670 entry whose old descriptor string begins with
                // "O:". Attribute takes the first one whose string does not. The matching entry is
                // consumed, so it is never forwarded on its own.
                if (accessEvent.AccessType == AccessType.Security)
                {
                    foreach (ObtaTia.FileAccessLibrary.AccessEvent sdItem in sdItems)
                    {
                        if (sdItem != null)
                        {
                            if (sdItem.OldSd.StartsWith("O:"))
                            {
                                accessEvent.OldSd = sdItem.OldSd;
                                accessEvent.NewSd = sdItem.NewSd;
                                eventList.RemoveAt(eventList.FindIndex(x => x.RecNumber == sdItem.RecNumber));
                                itemList.Remove(sdItem);

                                nextEngine.Process(accessEvent);
                                return;
                            }
                        }
                    }
                }
                else
                {
                    foreach (ObtaTia.FileAccessLibrary.AccessEvent sdItem in sdItems)
                    {
                        if (sdItem != null)
                        {
                            if (!sdItem.OldSd.StartsWith("O:"))
                            {
                                accessEvent.OldSd = sdItem.OldSd;
                                accessEvent.NewSd = sdItem.NewSd;
                                eventList.RemoveAt(eventList.FindIndex(x => x.RecNumber == sdItem.RecNumber));
                                itemList.Remove(sdItem);

                                nextEngine.Process(accessEvent);
                                return;
                            }
                        }
                    }
                }
            }
            // Only accepted deletes with event id 4663 are analyzed; other deletes reach the final
            // test and are forwarded.
            if (accessEvent.AccessType == AccessType.Delete && accessEvent.EventId == 4663 && accessEvent.Accepted)
            {
                // Case of item deleted in a directory which was created just before
                string sourceDir = System.IO.Path.GetDirectoryName(accessEvent.FileName);

                // Example: deleting \s\new\f.txt while a create of directory \s\new is still
                // buffered marks the delete as RecentlyDeletedCreatedFileUnderWatching and
                // consumes the create.
                ObtaTia.FileAccessLibrary.AccessEvent dirAccessEvent = itemList.Find(x => x.ObjectType == FileSystemObjectType.Directory && x.AccessType == AccessType.Create && string.Compare(x.FileName, sourceDir) == 0 && x.Accepted);
                if (dirAccessEvent != null)
                {
                    accessEvent.AccessType = AccessType.RecentlyDeletedCreatedFileUnderWatching;
                    eventList.RemoveAt(eventList.FindIndex(x => x.RecNumber == dirAccessEvent.RecNumber));
                    itemList.Remove(dirAccessEvent);

                    nextEngine.Process(accessEvent);
                    return;
                }
                else
                {
                    // Other freshly created directories are candidate move targets.
                    List<ObtaTia.FileAccessLibrary.AccessEvent> dirAccessEvents = itemList.FindAll(x => x.ObjectType == FileSystemObjectType.Directory && x.AccessType == AccessType.Create && string.Compare(x.FileName, sourceDir) != 0 && x.Accepted);

                    if (dirAccessEvents.Count != 0)
                    {
                        foreach (ObtaTia.FileAccessLibrary.AccessEvent item in dirAccessEvents)
                        {
                            // The substring keeps the leading backslash: created \s\dst plus
                            // deleted \s\src\f.txt gives \s\dst\f.txt.
                            string filePath = item.FileName + accessEvent.FileName.Substring(accessEvent.FileName.LastIndexOf('\\'));
                            AuditedPath path = new AuditedPath(((ObtaTia.FileAccessLibrary.BaseEvent)item).ServerName, filePath, (string)null) { PathType = AuditedPathType.Share };

                            // Without an impersonation engine this test never passes, so moves
                            // into newly created directories are reported as plain deletes.
                            if (impEngine != null && 
                                ((accessEvent.ObjectType == FileSystemObjectType.File && File.Exists(path.AdminPath)) || (accessEvent.ObjectType == FileSystemObjectType.Directory && Directory.Exists(path.AdminPath))))
                            {
                                // The deleted item exists in a created directory, so it was moved there
                                accessEvent.AccessType = AccessType.Rename;
                                accessEvent.NewFileName = path.LocalPath;

                                eventList.RemoveAt(eventList.FindIndex(x => x.RecNumber == item.RecNumber));
                                itemList.Remove(item);

                                // The logon entry is removed when nothing is left for it, as
                                // PopOutEvent does.
                                if (itemList.Count == 0 && analyzedList[accessEvent.LogonId].EventList.Count == 0)
                                    analyzedList.Remove(accessEvent.LogonId);

                                nextEngine.Process(accessEvent);
                                return;
                            }
                        }
                    }
                }
                // Deleted directory: check whether its files were created at another place
                if (accessEvent.ObjectType == FileSystemObjectType.Directory)
                {
                    // A parked Rename of this directory was forwarded already, so a delete of it
                    // within ExtraWindow minutes is swallowed and the parked entry dropped.
                    ObtaTia.FileAccessLibrary.AccessEvent deletedAccessEvent = analyzedList.ContainsKey(accessEvent.LogonId) ? analyzedList[accessEvent.LogonId].EventList.Find(x => x.AccessType == AccessType.Rename && x.ObjectType == FileSystemObjectType.Directory && string.Compare(x.FileName, accessEvent.FileName) == 0 && x.Accepted) : null;
                    if (deletedAccessEvent != null)
                    {
                        TimeSpan ts = accessEvent.AccessTime - deletedAccessEvent.AccessTime;
                        if (ts.TotalSeconds < (60 * ExtraWindow))
                        {
                            analyzedList[accessEvent.LogonId].EventList.Remove(deletedAccessEvent);
                            return;
                        }
                    }

                    // Buffered writes of files under the deleted directory are the clues of a
                    // directory move.
                    List<ObtaTia.FileAccessLibrary.AccessEvent> aEvents = itemList.FindAll(x => x.FileName.StartsWith(accessEvent.FileName) && x.AccessType == AccessType.Write && x.ObjectType == FileSystemObjectType.File && accessEvent.Accepted);
                    if (aEvents.Count != 0)
                    {
                        foreach (ObtaTia.FileAccessLibrary.AccessEvent item in aEvents)
                        {
                            string fileName = System.IO.Path.GetFileName(item.FileName);
                            // b1 is a later create of the same file name at another path; b2 is a
                            // later delete of the written path after b1.
                            ObtaTia.FileAccessLibrary.AccessEvent b1 = itemList.Find(x => string.Compare(System.IO.Path.GetFileName(x.FileName), fileName) == 0 && x.AccessType == AccessType.Create && x.Accepted && string.Compare(x.FileName, item.FileName) != 0 && x.RecNumber > item.RecNumber);
                            if (b1 != null)
                            {
                                ObtaTia.FileAccessLibrary.AccessEvent b2 = itemList.Find(x => string.Compare(x.FileName, item.FileName) == 0 && x.AccessType == AccessType.Delete && x.Accepted && x.RecNumber > b1.RecNumber);
                                if (b2 != null)
                                {
                                    item.NewFileName = b1.FileName;
                                    // Example: deleted \s\a\docs, write \s\a\docs\f.txt, create
                                    // \s\b\docs\f.txt. fileNameToSearch is \docs, and the
                                    // directory's new name becomes \s\b\docs.
                                    string fileNameToSearch = accessEvent.FileName.Substring(accessEvent.FileName.LastIndexOf('\\'));

                                    // A target path without the directory's own name is not taken
                                    // as its move; the next write is tried.
                                    if (!item.NewFileName.Contains(fileNameToSearch))
                                        continue;
                                    accessEvent.AccessType = AccessType.Rename;
                                    accessEvent.NewFileName = item.NewFileName.Substring(0, item.NewFileName.LastIndexOf(fileNameToSearch) + fileNameToSearch.Length);
                                    nextEngine.Process(accessEvent);

                                    // After forwarding, a later buffered delete of the same
                                    // directory is consumed. Otherwise the Rename is parked so
                                    // that such a delete arriving later is swallowed by the check
                                    // above.
                                    ObtaTia.FileAccessLibrary.AccessEvent cE = itemList.Find(x => string.Compare(x.FileName, accessEvent.FileName) == 0 && x.AccessType == AccessType.Delete && x.Accepted && x.RecNumber > accessEvent.RecNumber);
                                    if (cE != null)
                                    {
                                        eventList.RemoveAt(eventList.FindIndex(x => x.RecNumber == cE.RecNumber));
                                        itemList.Remove(cE);
                                        return;
                                    }
                                    analyzedList[accessEvent.LogonId].AddTempEvent(accessEvent);
                                    return;
                                }
                                // With a create but no matching delete, the directory delete is
                                // parked unchanged. OptimizeDictionary or shutdown forwards it
                                // later, unless CreateItemAfterDelete turns it into a Rename
                                // first.
                                analyzedList[accessEvent.LogonId].AddTempEvent(accessEvent);
                                return;
                            }
                        }
                    }
                }
                // Deleted file: check whether it was created at another place in the meantime
                if (accessEvent.ObjectType == FileSystemObjectType.File)
                {
                    // The parked write and create come from the Create or Write branches below,
                    // which park both when the delete has not arrived yet.
                    ObtaTia.FileAccessLibrary.AccessEvent writeAccessEvent = analyzedList.ContainsKey(accessEvent.LogonId) ? analyzedList[accessEvent.LogonId].EventList.Find(x => string.Compare(x.FileName, accessEvent.FileName) == 0 && x.AccessType == AccessType.Write && x.Accepted) : null;
                    if (writeAccessEvent != null)
                    {
                        string fileName = System.IO.Path.GetFileName(accessEvent.FileName);
                        ObtaTia.FileAccessLibrary.AccessEvent createdAccessEvent = analyzedList[accessEvent.LogonId].EventList.Find(x => string.Compare(System.IO.Path.GetFileName(x.FileName), fileName) == 0 && x.AccessType == AccessType.Create && x.Accepted && string.Compare(x.FileName, accessEvent.FileName) != 0);
                        if (createdAccessEvent != null)
                        {
                            // The time limit is measured from the parked write to this delete, so
                            // a pair older than ExtraWindow minutes is not merged.
                            TimeSpan ts = accessEvent.AccessTime - writeAccessEvent.AccessTime;
                            if (ts.TotalSeconds < (60 * ExtraWindow))
                            {
                                accessEvent.AccessType = AccessType.Rename;
                                accessEvent.NewFileName = createdAccessEvent.FileName;

                                analyzedList[accessEvent.LogonId].EventList.Remove(writeAccessEvent);
                                analyzedList[accessEvent.LogonId].EventList.Remove(createdAccessEvent);
                                CreateItemAfterDelete(itemList, accessEvent);
                            }
                        }
                    }
                }
                // Forwarded whether it was converted to a Rename or not.
                nextEngine.Process(accessEvent);
                return;
            }
            // Only accepted file creates are analyzed here; creates of directories stay buffered
            // as partners for the Delete branch.
            if (accessEvent.AccessType == AccessType.Create && accessEvent.ObjectType == FileSystemObjectType.File && accessEvent.Accepted)
            {
                // Case of file created: look for the source item of a move or rename
                string fileName = System.IO.Path.GetFileName(accessEvent.FileName);

                // Example: popped Create \b\f.txt, buffered Write \a\f.txt, then Delete \a\f.txt.
                // No later creates are found, so the delete is searched after the write and the
                // event becomes a Rename from \a\f.txt to \b\f.txt, consuming both.
                ObtaTia.FileAccessLibrary.AccessEvent sourceAccessEvent = itemList.Find(x => string.Compare(System.IO.Path.GetFileName(x.FileName), fileName) == 0 && x.AccessType == AccessType.Write && x.Accepted && string.Compare(x.FileName, accessEvent.FileName) != 0);
                if (sourceAccessEvent != null)
                {
                    ObtaTia.FileAccessLibrary.AccessEvent laterCreateAccessEvent = itemList.Find(x => string.Compare(x.FileName, accessEvent.FileName) == 0 && x.AccessType == AccessType.Create && x.Accepted && x.RecNumber > sourceAccessEvent.RecNumber);
                    ObtaTia.FileAccessLibrary.AccessEvent sourceCreateAccessEvent = null;
                    // Each later search starts after the last event found, so the chain write,
                    // create, delete is matched in record order.
                    if (laterCreateAccessEvent != null)
                        sourceCreateAccessEvent = itemList.Find(x => string.Compare(x.FileName, sourceAccessEvent.FileName) == 0 && x.AccessType == AccessType.Create && x.Accepted && x.RecNumber > laterCreateAccessEvent.RecNumber);
                    else
                        sourceCreateAccessEvent = itemList.Find(x => string.Compare(x.FileName, sourceAccessEvent.FileName) == 0 && x.AccessType == AccessType.Create && x.Accepted && x.RecNumber > sourceAccessEvent.RecNumber);

                    ObtaTia.FileAccessLibrary.AccessEvent sourceDeleteAccessEvent = null;
                    if (sourceCreateAccessEvent != null)
                        sourceDeleteAccessEvent = itemList.Find(x => string.Compare(x.FileName, sourceAccessEvent.FileName) == 0 && x.AccessType == AccessType.Delete && x.Accepted && x.RecNumber > sourceCreateAccessEvent.RecNumber);
                    else if (laterCreateAccessEvent != null)
                        sourceDeleteAccessEvent = itemList.Find(x => string.Compare(x.FileName, sourceAccessEvent.FileName) == 0 && x.AccessType == AccessType.Delete && x.Accepted && x.RecNumber > laterCreateAccessEvent.RecNumber);
                    else
                        sourceDeleteAccessEvent = itemList.Find(x => string.Compare(x.FileName, sourceAccessEvent.FileName) == 0 && x.AccessType == AccessType.Delete && x.Accepted && x.RecNumber > sourceAccessEvent.RecNumber);

                    // The event is rewritten in place: its old path becomes NewFileName and the
                    // source path becomes FileName.
                    if (sourceDeleteAccessEvent != null)
                    {
                        accessEvent.AccessType = AccessType.Rename;
                        accessEvent.NewFileName = accessEvent.FileName;
                        accessEvent.FileName = sourceAccessEvent.FileName;

                        eventList.RemoveAt(eventList.FindIndex(x => x.RecNumber == sourceAccessEvent.RecNumber));
                        itemList.Remove(sourceAccessEvent);
                        if (laterCreateAccessEvent != null)
                        {
                            eventList.RemoveAt(eventList.FindIndex(x => x.RecNumber == laterCreateAccessEvent.RecNumber));
                            itemList.Remove(laterCreateAccessEvent);
                        }
                        if (sourceCreateAccessEvent != null)
                        {
                            eventList.RemoveAt(eventList.FindIndex(x => x.RecNumber == sourceCreateAccessEvent.RecNumber));
                            itemList.Remove(sourceCreateAccessEvent);
                        }
                        eventList.RemoveAt(eventList.FindIndex(x => x.RecNumber == sourceDeleteAccessEvent.RecNumber));
                        itemList.Remove(sourceDeleteAccessEvent);
                    }
                    else
                    {
                        // With no delete yet, this create and its partners are parked and nothing
                        // is forwarded now. A later delete of the source can still pair them, or
                        // OptimizeDictionary forwards them unchanged after ExtraWindow minutes.
                        analyzedList[accessEvent.LogonId].AddTempEvent(accessEvent);
                        analyzedList[accessEvent.LogonId].AddTempEvent(sourceAccessEvent);
                        eventList.RemoveAt(eventList.FindIndex(x => x.RecNumber == sourceAccessEvent.RecNumber));
                        itemList.Remove(sourceAccessEvent);
                        if (laterCreateAccessEvent != null)
                        {
                            analyzedList[accessEvent.LogonId].AddTempEvent(laterCreateAccessEvent);
                            eventList.RemoveAt(eventList.FindIndex(x => x.RecNumber == laterCreateAccessEvent.RecNumber));
                            itemList.Remove(laterCreateAccessEvent);
                        }
                        return;
                    }
                }
                else
                {
                    // With no buffered source write, a buffered delete of this same path with
                    // event id 4659 is looked for, together with a create and a write parked
                    // earlier.
                    ObtaTia.FileAccessLibrary.AccessEvent deleteAccessEvent = itemList.Find(x => string.Compare(x.FileName, accessEvent.FileName) == 0 && x.AccessType == AccessType.Delete && x.Accepted && x.EventId == 4659);
                    if (deleteAccessEvent != null)
                    {
                        ObtaTia.FileAccessLibrary.AccessEvent createdAccessEvent = analyzedList.ContainsKey(accessEvent.LogonId) ? analyzedList[accessEvent.LogonId].EventList.Find(x => string.Compare(System.IO.Path.GetFileName(x.FileName), fileName) == 0 && x.AccessType == AccessType.Create && x.Accepted && string.Compare(x.FileName, accessEvent.FileName) != 0) : null;
                        if (createdAccessEvent != null)
                        {
                            ObtaTia.FileAccessLibrary.AccessEvent writeAccessEvent = analyzedList[accessEvent.LogonId].EventList.Find(x => string.Compare(x.FileName, accessEvent.FileName) == 0 && x.AccessType == AccessType.Write && x.Accepted);
                            if (writeAccessEvent != null)
                            {
                                ObtaTia.FileAccessLibrary.AccessEvent otherCreatedAccessEvent = analyzedList[accessEvent.LogonId].EventList.Find(x => string.Compare(System.IO.Path.GetFileName(x.FileName), fileName) == 0 && x.AccessType == AccessType.Create && x.Accepted && string.Compare(x.FileName, accessEvent.FileName) != 0 && x.RecNumber > writeAccessEvent.RecNumber);
                                // The time limit is measured from the parked create to this event.
                                TimeSpan ts = accessEvent.AccessTime - createdAccessEvent.AccessTime;
                                if (ts.TotalSeconds < (60 * ExtraWindow))
                                {
                                    accessEvent.AccessType = AccessType.Rename;
                                    accessEvent.NewFileName = createdAccessEvent.FileName;

                                    eventList.RemoveAt(eventList.FindIndex(x => x.RecNumber == deleteAccessEvent.RecNumber));
                                    itemList.Remove(deleteAccessEvent);

                                    analyzedList[accessEvent.LogonId].EventList.Remove(createdAccessEvent);
                                    analyzedList[accessEvent.LogonId].EventList.Remove(writeAccessEvent);
                                    if (otherCreatedAccessEvent != null)
                                        analyzedList[accessEvent.LogonId].EventList.Remove(otherCreatedAccessEvent);

                                    // The parent directory may have a parked delete that this
                                    // rename explains.
                                    CreateItemAfterDelete(itemList, accessEvent);
                                }
                            }
                        }
                    }
                }

                nextEngine.Process(accessEvent);
                return;
            }
            // Example: popped Write \a\f.txt, buffered Create \b\f.txt, then Delete \a\f.txt. The
            // write becomes a Rename from \a\f.txt to \b\f.txt and both buffered events are
            // consumed.
            if (accessEvent.AccessType == AccessType.Write && accessEvent.ObjectType == FileSystemObjectType.File && accessEvent.Accepted)
            {
                // Case of file created at another place and then deleted at its original place
                string fileName = System.IO.Path.GetFileName(accessEvent.FileName);

                ObtaTia.FileAccessLibrary.AccessEvent createAccessEvent = itemList.Find(x => string.Compare(System.IO.Path.GetFileName(x.FileName), fileName) == 0 && x.AccessType == AccessType.Create && x.Accepted && string.Compare(x.FileName, accessEvent.FileName) != 0);
                if (createAccessEvent != null)
                {
                    ObtaTia.FileAccessLibrary.AccessEvent deleteAccessEvent = itemList.Find(x => string.Compare(x.FileName, accessEvent.FileName) == 0 && x.AccessType == AccessType.Delete && x.Accepted && x.RecNumber > createAccessEvent.RecNumber);
                    if (deleteAccessEvent != null)
                    {
                        accessEvent.AccessType = AccessType.Rename;
                        accessEvent.NewFileName = createAccessEvent.FileName;

                        eventList.RemoveAt(eventList.FindIndex(x => x.RecNumber == createAccessEvent.RecNumber));
                        itemList.Remove(createAccessEvent);
                        eventList.RemoveAt(eventList.FindIndex(x => x.RecNumber == deleteAccessEvent.RecNumber));
                        itemList.Remove(deleteAccessEvent);
                    }
                    else
                    {
                        // With no delete yet, the write and the create are parked, so a later
                        // delete in the Delete branch can still merge them.
                        analyzedList[accessEvent.LogonId].AddTempEvent(accessEvent);
                        analyzedList[accessEvent.LogonId].AddTempEvent(createAccessEvent);
                        eventList.RemoveAt(eventList.FindIndex(x => x.RecNumber == createAccessEvent.RecNumber));
                        itemList.Remove(createAccessEvent);
                        return;
                    }
                }

                nextEngine.Process(accessEvent);
                return;
            }
            // Everything else passes on unchanged; accepted directory creates are the one case
            // dropped here.
            if (accessEvent.ObjectType != FileSystemObjectType.Directory || accessEvent.AccessType != AccessType.Create || !accessEvent.Accepted)
                nextEngine.Process(accessEvent);
        }

        /// <summary>
        /// Sets in_close and wakes the thread; ResumeAnalyse always signals when closing. Taking
        /// queueStateLock waits for any running pass to finish. Every buffered event is then
        /// processed regardless of the gap, and parked non-Rename events are forwarded, including
        /// those parked during this drain. Both structures are cleared before the lock is released
        /// and the thread joined.
        /// </summary>
        public void ShutdownAndProcessAll()
        {
            in_close = true;
            ResumeAnalyse();
            System.Threading.Monitor.Enter(queueStateLock);
            // The thread may leave without another pass, so the events still in the incoming
            // queue are taken in here as its loop does.
            lock (queueLock)
                while (queue.Count != 0)
                {
                    ObtaTia.FileAccessLibrary.AccessEvent currentEvent = queue.Dequeue();
                    if (!analyzedList.ContainsKey(currentEvent.LogonId))
                        analyzedList[currentEvent.LogonId] = new AccessEventAnalyzerItem();
                    analyzedList[currentEvent.LogonId].AddEvent(currentEvent);
                    eventList.Add(new EventHandlerKey { LogonId = currentEvent.LogonId, RecNumber = currentEvent.RecNumber });
                }

            // Terminates because each call removes at least the popped key from eventList.
            while (eventList.Count != 0)
            {
                ProcessEvent(PopOutEvent());
            }
            // Pending entries still waiting for a partner are forwarded unchanged, as
            // OptimizeDictionary does once the extra window passes; renames were sent already.
            foreach (AccessEventAnalyzerItem item in analyzedList.Values)
                foreach (ObtaTia.FileAccessLibrary.AccessEvent pending in item.EventList)
                    if (pending.AccessType != AccessType.Rename)
                        nextEngine.Process(pending);
            // Clearing lets the thread end on an empty buffer after the join wakes it.
            analyzedList.Clear();
            eventList.Clear();
            System.Threading.Monitor.Exit(queueStateLock);

            // The thread sees in_close at its loop test, or right after moving in queued events,
            // and then exits.
            if (in_analysisThread != null)
                in_analysisThread.Join();
            in_analysisThread = null;
            // Events that the thread took in after the drain, from a Process call made meanwhile,
            // are counted here as lost.
            if (eventList.Count!=0)
                ObtaTia.Base.TraceLog.TraceError("AccessEventanalyzer - Error: {0} events lost", eventList.Count);

        }
        /// <summary>
        /// One entry per buffered event in arrival order. Its logon id says which list holds the
        /// event, and its record number lets partners be found and removed. FindIndex takes the
        /// first match, so two buffered events with the same RecNumber would resolve to the earlier
        /// key.
        /// </summary>
        private class EventHandlerKey
        {
            /// Record number of the event
            long recNumber;
            /// Logon Session ID
            string logonId;
            public long RecNumber
            {
                get { return recNumber; }
                set { recNumber = value; }
            }
            public string LogonId
            {
                get { return logonId; }
                set { logonId = value; }
            }
        }

        /// <summary>
        /// Per-logon state. analyzedItemList holds buffered events not yet taken out, in arrival
        /// order. EventList holds events parked across passes while they wait for a partner.
        /// </summary>
        private class AccessEventAnalyzerItem
        {
            public List<ObtaTia.FileAccessLibrary.AccessEvent> analyzedItemList;
            public List<ObtaTia.FileAccessLibrary.AccessEvent> EventList;
            public AccessEventAnalyzerItem()
            {
                analyzedItemList = new List<ObtaTia.FileAccessLibrary.AccessEvent>();
                EventList = new List<ObtaTia.FileAccessLibrary.AccessEvent>();
            }

            public void AddEvent(ObtaTia.FileAccessLibrary.AccessEvent _event)
            {
                analyzedItemList.Add(_event);
            }
            public void AddTempEvent(ObtaTia.FileAccessLibrary.AccessEvent _event)
            {
                EventList.Add(_event);
            }
            /// <summary>
            /// Returns the oldest buffered event without removing it; PopOutEvent removes it
            /// separately. First throws on an empty list.
            /// </summary>
            public ObtaTia.FileAccessLibrary.AccessEvent PopFirstEvent()
            {
                return analyzedItemList.First();
            }
            /// <summary>
            /// Returns the newest buffered event without removing it; Run uses it only to measure
            /// the span.
            /// </summary>
            public ObtaTia.FileAccessLibrary.AccessEvent PopLastEvent()
            {
                return analyzedItemList.Last();
            }
            /// <summary>
            /// True when nothing is buffered or parked; OptimizeDictionary then removes the logon
            /// entry.
            /// </summary>
            public bool IsEmpty()
            {
                return analyzedItemList.Count == 0 && EventList.Count == 0;
            }
        }
    }
}
