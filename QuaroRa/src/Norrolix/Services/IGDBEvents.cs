/*
 * Collects entity insert, update and delete notifications per database connection and raises them
 * later on the UI thread. EntityChangedEvent is raised once per change and EntitiesChangedEvent
 * once per batch. AddEntity queues changes in infoList. The public FireDBEvents schedules a
 * connection, and the WinForms timer started by StartTimer drains the schedule every three
 * seconds, or after one second following a main-thread request. Batches idle for over two minutes
 * are flushed by an expiry sweep. The three collections share infoList as their lock.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// ! Entity muss für IGKey unbeding eine IGKey setzten!!!
    /// </summary>
    public class IGDBEvents
    {
        /// <summary>
        /// Handler für Over Archiv
        /// </summary>
        /// <param name="pDBEventInfo"></param>
        public delegate void EntityEventHandler(IGDBEventInfo pDBEventInfo);
        public static event EntityEventHandler EntityChangedEvent;

        /// <summary>
        /// Handler für Over Archiv
        /// </summary>
        /// <param name="pEntities"></param>
        public delegate void EntitiesEventHandler(List<IGDBEventInfo> pEntities);
        public static event EntitiesEventHandler EntitiesChangedEvent;

        /// <summary>
        /// Schaltet die DB-Events ein oder aus
        /// </summary>
        public static Status PStatus
        {
            set { stat = value; }
        }

        /// <summary>
        /// StartTimer must run before the public FireDBEvents is called on the main thread, because
        /// that method sets eventTimer.Interval. Repeated calls do nothing once the timer exists.
        /// Tick is raised through the message loop of the thread that created the timer.
        /// </summary>
        public static void StartTimer()
        {
            if (eventTimer == null)
            {
                eventTimer = new System.Windows.Forms.Timer();
                eventTimer.Interval = 3000;
                eventTimer.Tick += new EventHandler(eventTimer_Tick);
                eventTimer.Enabled = true;
            }
        }

        private static void eventTimer_Tick(object sender, EventArgs e)
        {
            if (LoggerIG.PDebugEnabled)
            {
                LoggerIG.Debug(typeof(IGDBEvents), "EventTimer: {0}ms", eventTimer.Interval);
            }
            // The timer is disabled while draining so Tick cannot re-enter, for example through
            // DoEvents. The finally block always re-enables it.
            eventTimer.Enabled = false;

            try
            {
                List<long> pending;
                // Each key is removed from a snapshot just before it is fired. This way the lock
                // is not held while subscribers run, and keys added meanwhile are not lost.
                lock (infoList)
                {
                    pending = new List<long>(fireEventList);
                }
                foreach (long lPID in pending)
                {
                    lock (infoList)
                    {
                        fireEventList.Remove(lPID);
                    }
                    FireDBEvents(lPID);
                }

                // A second pass picks up keys scheduled during the first, for example by handlers
                // that save entities and call FireDBEvents.
                lock (infoList)
                {
                    pending = new List<long>(fireEventList);
                }
                foreach (long connNr in pending)
                {
                    lock (infoList)
                    {
                        fireEventList.Remove(connNr);
                    }
                    FireDBEvents(connNr);
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(IGDBEvents), ex);
            }
            finally
            {
                // The 3000 ms rhythm is restored only when nothing is pending. A 1000 ms interval
                // set by FireDBEvents stays in place while keys remain.
                if (fireEventList.Count <= 0)
                {
                    eventTimer.Interval = 3000;
                }
                eventTimer.Enabled = true;
            }
        }

        #region DB Events
        /// <summary>
        /// Setzt die DeleteEvents an
        /// </summary>
        public static void EntityDeleted(DataBaseHandler pHandler, Entity pEntity)
        {
            AddEntity(pHandler, pEntity, Action.Deleted);
        }

        /// <summary>
        /// Setzt die UpdateEvents an
        /// </summary>
        public static void EntityChanged(DataBaseHandler pHandler, Entity pEntity)
        {
            AddEntity(pHandler, pEntity, Action.Updated);
        }

        /// <summary>
        /// Setzt die InsertEvents an
        /// </summary>
        public static void EntityInserted(DataBaseHandler pHandler, Entity pEntity)
        {
            AddEntity(pHandler, pEntity, Action.Inserted);
        }

        private static void AddEntity(DataBaseHandler pHandler, Entity pEntity, Action pAction)
        {
            // Nothing is queued while events are Off or when the entity is null.
            if (stat == Status.Off)
            {
                return;
            }

            if (pEntity == null)
            {
                return;
            }
              
            // The timer side takes the same lock when it reads and removes.
            lock (infoList)
            {
                // Without a handler, the current tick count becomes a one-off key. With a handler,
                // changes pile up under its connection number until FireDBEvents(handler)
                // schedules them.
                long id = DateTime.Now.Ticks;
                if (pHandler != null)
                {
                    id = pHandler.PConnectionNr;
                }

                if (!infoList.ContainsKey(id))
                {
                    infoList[id] = new List<IGDBEventInfo>();
                }
                infoList[id].Add(new IGDBEventInfo(pEntity, pAction));

                // This timestamp is refreshed on every add, so the two-minute expiry counts from
                // the latest change of that key.
                expireList[id] = DateTime.Now;

                // Handler-less keys get no later FireDBEvents call, so they are scheduled here.
                // Two such calls within the same tick share one key and schedule it twice; the
                // second timer pass then finds no list and raises nothing for it.
                if (pHandler == null)
                {
                    fireEventList.Add(id);
                }
            }
        }

        /// <summary>
        /// Schedules the handler's connection only once, because Contains prevents duplicates. Only
        /// a call made from the main thread shortens the timer to 1000 ms; calls from other threads
        /// wait for the next regular tick. The handler must not be null.
        /// </summary>
        public static void FireDBEvents(DataBaseHandler pHandler)
        {
            if (stat == Status.Off)
            {
                return;
            }

            lock (infoList)
            {
                if (!fireEventList.Contains(pHandler.PConnectionNr))
                {
                    fireEventList.Add(pHandler.PConnectionNr);
                }
            }

            // Nur EventTimer
            if (RuntimeInfoIG.PMainThreadID != pHandler.PThreadID)
            {
                // Gegen drei Sekunden warten.
                return;
            }


            eventTimer.Interval = 1000;

            // With more than 1000 keys pending, DoEvents processes queued window messages, which
            // lets a due Tick drain them while the caller is still busy.
            if (fireEventList.Count > 1000)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Raises the queued changes of one key. The early return also skips the expiry sweep
        /// whenever nothing at all is queued.
        /// </summary>
        private static void FireDBEvents(long pConnNr)
        {
            if (infoList.Count <= 0)
            {
                return;
            }

            if (LoggerIG.PDebugEnabled)
            {
                LoggerIG.Debug(typeof(IGDBEvents), "FireDBEvents", LoggerIG.Priority.DEBUG);
            }

            List<IGDBEventInfo> lst = null;
            try
            {
                List<IGDBEventInfo> lstAll = new List<IGDBEventInfo>();
                lock (infoList)
                {
                    if (infoList.ContainsKey(pConnNr))
                    {
                        // The list is copied under the lock. Changes that arrive while subscribers
                        // run stay in infoList and are handled in finally.
                        lst = new List<IGDBEventInfo>(infoList[pConnNr]);
                    }
                }
                if (lst != null)
                {
                    lstAll.AddRange(lst);

                    Dictionary<string, IGDBEventInfo> verweise = new Dictionary<string, IGDBEventInfo>();
                    CommonHelper.CheckEvents(EntityChangedEvent);
                    if (EntityChangedEvent != null)
                    {
                        foreach (IGDBEventInfo eventInfo in lst)
                        {
                            // The event is checked again for each item because a handler may
                            // remove the last subscriber in the middle of the loop.
                            if (EntityChangedEvent != null)
                            {
                                if (StringHandler.IsFilled(eventInfo.PIGKeyBase) && verweise.ContainsKey(eventInfo.PIGKeyBase.PKeyVerweis))
                                {
                                    if (verweise[eventInfo.PIGKeyBase.PKeyVerweis].PAction == eventInfo.PAction)
                                    {
                                        continue;
                                    }
                                    verweise[eventInfo.PIGKeyBase.PKeyVerweis] = eventInfo;
                                }

                                // Each raise gets a fresh IGDBEventInfo, so its cached
                                // PInfoService is not shared with the queued instance.
                                EntityChangedEvent(new IGDBEventInfo(eventInfo.PEntity, eventInfo.PAction));
                            }
                        }
                    }
                }

                CommonHelper.CheckEvents(EntitiesChangedEvent);
                // The batch copy is raised even when EntityChangedEvent has no subscribers. If a
                // single-change handler throws, the catch logs it and skips the remaining single
                // events and this batch event. The finally block still removes the whole snapshot.
                if (lstAll.Count > 0 && EntitiesChangedEvent != null)
                {
                    EntitiesChangedEvent(new List<IGDBEventInfo>(lstAll));
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(IGDBEvents), ex);
            }
            finally
            {
                lock (infoList)
                {
                    List<IGDBEventInfo> rest;
                    // Example: 3 changes were copied and 2 more arrived while raising, so the list
                    // holds 5. The first 3 are cut, and the 2 newer ones stay with their expiry
                    // entry until the key is scheduled again or the sweep takes them. In every
                    // other case the key is dropped completely.
                    if (lst != null && infoList.TryGetValue(pConnNr, out rest) && rest.Count > lst.Count)
                    {
                        rest.RemoveRange(0, lst.Count);
                    }
                    else
                    {
                        infoList.Remove(pConnNr);
                        expireList.Remove(pConnNr);
                    }
                }

                try
                {
                    Dictionary<long, DateTime> expires;
                    lock (infoList)
                    {
                        expires = new Dictionary<long, DateTime>(expireList);
                    }
                    foreach (KeyValuePair<long, DateTime> expire in expires)
                    {
                        try
                        {
                            // Keys with no change for over two minutes are flushed by a recursive
                            // call, for example a connection whose handler never called
                            // FireDBEvents. The key leaves expireList first, so the recursive
                            // call's own sweep does not pick it up again.
                            if (expire.Value < DateTime.Now.AddMinutes(-2))
                            {
                                // was muus verwaltet werden (Garbage)
                                lock (infoList)
                                {
                                    expireList.Remove(expire.Key);
                                }
                                FireDBEvents(expire.Key);
                            }
                        }
                        catch (Exception ex)
                        {
                            LoggerIG.FatalEx(typeof(IGDBEvents), ex);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LoggerIG.FatalEx(typeof(IGDBEvents), ex);
                }
            }
        }
        #endregion

        /// <summary>
        /// Off makes AddEntity and the public FireDBEvents return early. The timer still drains
        /// whatever was queued before.
        /// </summary>
        private static Status stat = Status.On;

        public enum Status
        {
            On, Off
        }

        #region BO Save Infos      
        /// <summary>
        /// These are plain notifications with no payload or stored state. BoBeginSave and BoEndSave
        /// raise them only when a subscriber exists.
        /// </summary>
        public static event BoSaveEventHandler BoBeginSaveEvent;
        public static event BoSaveEventHandler BoEndSaveEvent;

        public delegate void BoSaveEventHandler();

        /// <summary>
        /// Zeigt den Beginn für einen Schreibprozess aus der BO Klasse
        /// </summary>
        public static void BoBeginSave()
        {
            if (BoBeginSaveEvent != null)
            {
                BoBeginSaveEvent();
            }
        }

        /// <summary>
        /// Das Ende für einen Schreibprozess aus der BO Klasse
        /// </summary>
        public static void BoEndSave()
        {
            if (BoEndSaveEvent != null)
            {
                BoEndSaveEvent();
            }
        }       
        #endregion

        #region Aktionen 
        public enum Action
        {
            None,
            Updated,
            Inserted,
            Deleted
        }
        #endregion

        private static System.Windows.Forms.Timer eventTimer = null;
        /// <summary>
        /// Keys awaiting a timer pass; a handler-less key may appear here twice.
        /// </summary>
        private static System.Collections.Generic.List<long> fireEventList = new System.Collections.Generic.List<long>();
        /// <summary>
        /// Time of the latest AddEntity for each key, read by the expiry sweep.
        /// </summary>
        private static System.Collections.Generic.Dictionary<long, DateTime> expireList = new Dictionary<long, DateTime>();
        /// <summary>
        /// Queued changes for each key, kept in the order they were added. This dictionary is also
        /// the lock object for all three collections.
        /// </summary>
        private static System.Collections.Generic.Dictionary<long, System.Collections.Generic.List<IGDBEventInfo>> infoList =
            new System.Collections.Generic.Dictionary<long, System.Collections.Generic.List<IGDBEventInfo>>();
    }

    /// <summary>
    /// Enthält die Aktion einer DB-Änderung
    /// </summary>
    public class IGDBEventInfo
    {
        internal IGDBEventInfo(Entity pEntity, IGDBEvents.Action pAction)
        {
            entity = pEntity;
            act = pAction;
        }

        /// <summary>
        /// Der vollen Namen des Types von Entity (Wenn Unbekannt: Entity)
        /// </summary>
        public string PEntityTypeFullname
        {
            get
            {
                if (this.PEntityType != null)
                {
                    return this.PEntityType.FullName;
                }
                return typeof(Entity).FullName;
            }
        }

        /// <summary>
        /// Name des Types von Entity (Wenn Unbekannt: Entity)
        /// </summary>
        public string PEntityTypeName
        {
            get
            {
                if (this.PEntityType != null)
                {
                    return this.PEntityType.Name;
                }
                return typeof(Entity).Name;
            }
        }

        /// <summary>
        /// Service-Klasse für das Objekt, das von der Aktion betroffen war.
        /// </summary>
        public InfoServiceBase PInfoService
        {
            get
            {
                if (service == null)
                {
                    // The service object is fetched once per instance and flagged according to the
                    // action. Action.None sets none of the three flags.
                    service = PEntity.GetIGServiceObjectBase(false);
                    if (act == IGDBEvents.Action.Deleted)
                    {
                        service.PIsDeleted = true;
                    }
                    else if (act == IGDBEvents.Action.Updated)
                    {
                        service.PIsUpdated = true;
                    }
                    else if (act == IGDBEvents.Action.Inserted)
                    {
                        service.PIsInserted = true;
                    }
                }
                return service;
            }
        }

        /// <summary>
        /// Der Type von Entity.
        /// </summary>
        public Type PEntityType
        {
            get
            {
                return PEntity.GetType();
            }
        }

        /// <summary>
        /// Die Art der Aktion
        /// </summary>
        public IGDBEvents.Action PAction
        {
            get { return act; }
        }

        /// <summary>
        /// Kompatibilität mit IGKey in BO-Klassen
        /// </summary>
        public IGKeyBase PIGKeyBase
        {
            get 
            {
                // When the entity has no key, each call returns a new IGKeyInt(-1), so callers
                // always get a non-null key.
                if (PEntity.PIGKeyBase == null)
                {
                    return new IGKeyInt(-1);
                }
                return PEntity.PIGKeyBase;

            }
        }

        /// <summary>
        /// In diese Entity ist das Objekt verpackt, das von der Aktion betroffen war.
        /// </summary>
        public Entity PEntity
        {
            get
            {
                // A missing entity is replaced once by a DummyEntity, which is then kept. This
                // means PEntityType and PIGKeyBase never receive null from PEntity.
                if (entity == null)
                {
                    entity = new DummyEntity();
                }
                return entity;
            }
        }

        private IGDBEvents.Action act = IGDBEvents.Action.None;
        private Entity entity = null;
        private InfoServiceBase service = null;
    }
}
