/*
 * Attaches and detaches the wrapper's handlers on the Outlook inspector collection and on the item
 * collections of the calendar, task, mail and deleted-items folders. It also shows the wrapped
 * mail item with its send, close and property-change handlers. Every folder field is checked for
 * null, so a folder that is not open simply gets no handler. RegisterOutlookEvents and
 * DeregisterOutlookEvents handle the same set of events and belong in pairs. The same holds for
 * Display and Dispose on the mail item.
 */
using System;
using Microsoft.Office.Interop.Outlook;

namespace Ch.WelroRio.OutlookWrapper
{
    public partial class OutlookWrapper
    {
        #region Outlook-Events

        /// <summary>
        /// Haengt die Handler an die Inspectors und an die Items der geoeffneten Ordner (DisConnect(false)).
        /// </summary>
        private void RegisterOutlookEvents()
        {
            // Each += adds one more subscription, so calling this twice without deregistering
            // makes every handler run twice per event.
            if (oItemInspectors != null)
            {
                // New inspectors report every Outlook window that opens, not only those of the
                // wrapped item.
                oItemInspectors.NewInspector += new InspectorsEvents_NewInspectorEventHandler(Inspectors_NewInspector);
            }

            // calendar & task
            if (iCalendar != null)
            {
                iCalendar.ItemAdd += new ItemsEvents_ItemAddEventHandler(iCalendar_ItemAdd);
                iCalendar.ItemChange += new ItemsEvents_ItemChangeEventHandler(iCalendar_ItemChange);
                iCalendar.ItemRemove += new ItemsEvents_ItemRemoveEventHandler(iCalendar_ItemRemove);
            }
            if (iTasks != null)
            {
                iTasks.ItemAdd += new ItemsEvents_ItemAddEventHandler(iTasks_ItemAdd);
                iTasks.ItemChange += new ItemsEvents_ItemChangeEventHandler(iTasks_ItemChange);
                iTasks.ItemRemove += new ItemsEvents_ItemRemoveEventHandler(iTasks_ItemRemove);
            }

            // mail
            if (iMailsInbox != null)
            {
                iMailsInbox.ItemAdd += new ItemsEvents_ItemAddEventHandler(iMailsInbox_ItemAdd);
                iMailsInbox.ItemChange += new ItemsEvents_ItemChangeEventHandler(iMailsInbox_ItemChange);
                iMailsInbox.ItemRemove += new ItemsEvents_ItemRemoveEventHandler(iMailsInbox_ItemRemove);
            }
            if (iMailsOutbox != null)
            {
                iMailsOutbox.ItemAdd += new ItemsEvents_ItemAddEventHandler(iMailsOutbox_ItemAdd);
                iMailsOutbox.ItemChange += new ItemsEvents_ItemChangeEventHandler(iMailsOutbox_ItemChange);
                iMailsOutbox.ItemRemove += new ItemsEvents_ItemRemoveEventHandler(iMailsOutbox_ItemRemove);
            }
            // Drafts get only ItemChange, Sent only ItemAdd and ItemChange, and Deleted only
            // ItemAdd. DeregisterOutlookEvents removes exactly this set, so both lists must be
            // changed together.
            if (iMailsDraft != null)
            {
                iMailsDraft.ItemChange += new ItemsEvents_ItemChangeEventHandler(iMailsDraft_ItemChange);
            }
            if (iMailsSent != null)
            {
                iMailsSent.ItemAdd += new ItemsEvents_ItemAddEventHandler(iMailsSent_ItemAdd);
                iMailsSent.ItemChange += new ItemsEvents_ItemChangeEventHandler(iMailsSent_ItemChange);
            }

            // bin
            if (iDeleteFolder != null)
            {
                iDeleteFolder.ItemAdd += new ItemsEvents_ItemAddEventHandler(iDeleteFolder_ItemAdd);
            }
        }

        /// <summary>
        /// Loest die Handler wieder (DisConnect(true)); Fehler einer nicht mehr erreichbaren Sitzung werden ignoriert.
        /// </summary>
        private void DeregisterOutlookEvents()
        {
            // One try block covers all removals, so an exception from one collection ends the
            // method without reaching the collections after it.
            try
            {
                if (oItemInspectors != null)
                {
                    // A freshly created delegate removes the registered one because delegates
                    // compare equal when target and method match.
                    oItemInspectors.NewInspector -= new InspectorsEvents_NewInspectorEventHandler(Inspectors_NewInspector);
                }
                if (iCalendar != null)
                {
                    iCalendar.ItemAdd -= new ItemsEvents_ItemAddEventHandler(iCalendar_ItemAdd);
                    iCalendar.ItemChange -= new ItemsEvents_ItemChangeEventHandler(iCalendar_ItemChange);
                    iCalendar.ItemRemove -= new ItemsEvents_ItemRemoveEventHandler(iCalendar_ItemRemove);
                }
                if (iTasks != null)
                {
                    iTasks.ItemAdd -= new ItemsEvents_ItemAddEventHandler(iTasks_ItemAdd);
                    iTasks.ItemChange -= new ItemsEvents_ItemChangeEventHandler(iTasks_ItemChange);
                    iTasks.ItemRemove -= new ItemsEvents_ItemRemoveEventHandler(iTasks_ItemRemove);
                }
                if (iMailsInbox != null)
                {
                    iMailsInbox.ItemAdd -= new ItemsEvents_ItemAddEventHandler(iMailsInbox_ItemAdd);
                    iMailsInbox.ItemChange -= new ItemsEvents_ItemChangeEventHandler(iMailsInbox_ItemChange);
                    iMailsInbox.ItemRemove -= new ItemsEvents_ItemRemoveEventHandler(iMailsInbox_ItemRemove);
                }
                if (iMailsOutbox != null)
                {
                    iMailsOutbox.ItemAdd -= new ItemsEvents_ItemAddEventHandler(iMailsOutbox_ItemAdd);
                    iMailsOutbox.ItemChange -= new ItemsEvents_ItemChangeEventHandler(iMailsOutbox_ItemChange);
                    iMailsOutbox.ItemRemove -= new ItemsEvents_ItemRemoveEventHandler(iMailsOutbox_ItemRemove);
                }
                if (iMailsDraft != null)
                {
                    iMailsDraft.ItemChange -= new ItemsEvents_ItemChangeEventHandler(iMailsDraft_ItemChange);
                }
                if (iMailsSent != null)
                {
                    iMailsSent.ItemAdd -= new ItemsEvents_ItemAddEventHandler(iMailsSent_ItemAdd);
                    iMailsSent.ItemChange -= new ItemsEvents_ItemChangeEventHandler(iMailsSent_ItemChange);
                }
                if (iDeleteFolder != null)
                {
                    iDeleteFolder.ItemAdd -= new ItemsEvents_ItemAddEventHandler(iDeleteFolder_ItemAdd);
                }
            }
            catch
            {
            }
        }

        #endregion

        #region MailItem anzeigen & freigeben

        /// <summary>
        /// Zeigt das MailItem modal an; SendEventHandler setzt PSent, wenn es aus dem Fenster gesendet wird.
        /// </summary>
        public void ShowDialog()
        {
            // Display(true) blocks until the Outlook window is closed, so PSent can be read once
            // this returns.
            Display(true);
        }

        /// <summary>
        /// Zeigt das MailItem an; beim Schliessen des Fensters wird diese Instanz freigegeben.
        /// </summary>
        public void Show()
        {
            // This returns at once while the window stays open.
            Display(false);
        }

        private void Display(bool pModal)
        {
            // Nothing is shown and no handler is attached when mailItem is null. Send and Close
            // are reached through ItemEvents_10_Event because MailItem also has methods with those
            // names; PropertyChange has no such clash and needs no cast.
            if (mailItem != null)
            {
                ((ItemEvents_10_Event)mailItem).Send += new ItemEvents_10_SendEventHandler(SendEventHandler);
                ((ItemEvents_10_Event)mailItem).Close += new ItemEvents_10_CloseEventHandler(OutlookWrapper_Close);
                mailItem.PropertyChange += new ItemEvents_10_PropertyChangeEventHandler(mailItem_PropertyChange);
                // Each Display call adds the three handlers again, and Dispose removes one of
                // each.
                mailItem.Display(pModal);
            }
        }

        /// <summary>
        /// Loest die Handler des MailItems. Die Items selbst bleiben gesetzt, damit die Aufrufer danach noch
        /// die EntryID lesen koennen.
        /// </summary>
        public void Dispose()
        {
            // The item reference is left untouched, so the caller can still read its properties
            // after this call.
            if (mailItem != null)
            {
                // Any exception while detaching is swallowed, so Dispose never throws.
                try
                {
                    ((ItemEvents_10_Event)mailItem).Send -= new ItemEvents_10_SendEventHandler(SendEventHandler);
                    ((ItemEvents_10_Event)mailItem).Close -= new ItemEvents_10_CloseEventHandler(OutlookWrapper_Close);
                    mailItem.PropertyChange -= new ItemEvents_10_PropertyChangeEventHandler(mailItem_PropertyChange);
                }
                catch
                {
                }
            }
        }

        #endregion
    }
}
