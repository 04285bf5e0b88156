/*
 * Tears down WinForms controls and components in deferred batches and cuts the event, binding and
 * field links that keep them reachable. DisposeControls queues objects in a static dictionary, and
 * an Application.Idle handler drains that queue through DoDispose. DoDispose sends each object
 * through DisposeControlsInternal, which recurses into child controls, tool strip items, menu
 * items and tab pages before disposing the object itself. Before that Dispose call, a DisposedIG
 * instance subscribes to the object's Disposed event, so that disposal triggers ClearControl to
 * drop event lists, data bindings and selected fields. Every pass ends with CheckHandles, which
 * retries window handles that still map to a live control, and a FinalizeCounter written into the
 * object's Tag (or first object-typed field) marks an object as registered. All shared state is
 * held in static fields with no locking, and the Idle handler runs on the UI message loop thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Ch.QuaroRa;
using Janus.Windows.UI.Tab;

namespace Ch.Norrolix.Windows.Common
{
  public class DisposeIG
  {
    /// <summary>
    /// Flags used for every reflection lookup of Tag, Events, Disposed and the other named members,
    /// so that both public and non-public instance members are found.
    /// </summary>
    private static BindingFlags bf = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

    /// <summary>
    /// Its instances are created only for their side effects. Once it subscribes, the object's
    /// event list holds the delegates, and the delegates hold the instance, which keeps it alive
    /// until c_Disposed unsubscribes it.
    /// </summary>
    internal class DisposedIG
    {
      /// <summary>
      /// Counter set or found by the most recent RegisterObject call on this instance. ClearControl
      /// later passes it to ClearProperties.
      /// </summary>
      private FinalizeCounter fc = null;

      /// <summary>
      /// Registers every non-disposed control returned by CommonHelper.GetAllControls and then the
      /// object itself, with child-change supervision on. Each registration has its own catch, so
      /// one failing control does not stop the others. A null object registers nothing.
      /// </summary>
      internal DisposedIG(object pObject, bool pRecursiv)
      {
        if (pObject == null)
          return;

        if (pObject is Control)
        {
          // Controls that are already disposed or disposing are skipped, because subscribing to
          // their events would only keep them referenced.
          foreach (Control c in CommonHelper.GetAllControls((Control) pObject, false))
          {
            if (c.IsDisposed)
              continue;

            if (c.Disposing)
              continue;

            try
            {
              RegisterObject(c, true);
            }
            catch
            {
              //Nix
            }
          }
        }

        try
        {
          RegisterObject(pObject, true);
        }
        catch
        {
          //Nix
        }
      }

      /// <summary>
      /// Used from the finally block of DisposeControlsInternal just before Dispose. It goes
      /// through the overload that records the window handle and cleans up objects that are already
      /// gone at once.
      /// </summary>
      internal DisposedIG(object pObject)
      {
        try
        {
          RegisterObject(pObject);
        }
        catch
        {
          //Nix
        }
      }

      /// <summary>
      /// Accepts only IDisposable objects that are also a Control or a Component, since Panel is
      /// itself a Control. It gets or creates a counter, then subscribes this instance to the
      /// events that signal disposal or a change of children.
      /// </summary>
      private void RegisterObject(object pObject, bool pSupervise)
      {
        if (!(pObject is IDisposable))
          return; //Not supported

        if (!(pObject is Control) && !(pObject is Panel) && !(pObject is Component))
          return;

        if (pObject is ExtenderBaseIG)
        {
          string x = "stop";
          x = x + x;
        }

        try
        {
          // Only creates or looks up the counter. CreateFinalizeCounter returns an existing one
          // and does not write a new one into the Tag.
          fc = DisposeIG.CreateFinalizeCounter(pObject);

          if (pObject is Control)
          {
            var c = (Control) pObject;
            // Controls whose handle is not created get a counter but no subscriptions.
            if (c.Created)
            {
              // MenuStrip and ContextMenuStrip both derive from ToolStrip, so for them two of
              // these blocks run. Each block unsubscribes before it subscribes, which leaves this
              // instance subscribed only once.
              if (c is MenuStrip)
              {
                ((MenuStrip) c).ItemRemoved -= new ToolStripItemEventHandler(c_ToolStripItemRemoved);
                ((MenuStrip) c).ItemRemoved += new ToolStripItemEventHandler(c_ToolStripItemRemoved);

                ((MenuStrip) c).ItemAdded -= new ToolStripItemEventHandler(c_ToolStripItemAdded);
                ((MenuStrip) c).ItemAdded += new ToolStripItemEventHandler(c_ToolStripItemAdded);
              }
              if (c is ToolStrip)
              {
                ((ToolStrip) c).ItemRemoved -= new ToolStripItemEventHandler(c_ToolStripItemRemoved);
                ((ToolStrip) c).ItemRemoved += new ToolStripItemEventHandler(c_ToolStripItemRemoved);

                ((ToolStrip) c).ItemAdded -= new ToolStripItemEventHandler(c_ToolStripItemAdded);
                ((ToolStrip) c).ItemAdded += new ToolStripItemEventHandler(c_ToolStripItemAdded);
              }

              // Items added to or removed from a strip are wrapped in new DisposedIG instances
              // through the handlers below, so items created after registration are tracked as
              // well.
              if (c is ContextMenuStrip)
              {
                ((ContextMenuStrip) c).ItemRemoved -= new ToolStripItemEventHandler(c_ToolStripItemRemoved);
                ((ContextMenuStrip) c).ItemRemoved += new ToolStripItemEventHandler(c_ToolStripItemRemoved);

                ((ContextMenuStrip) c).ItemAdded -= new ToolStripItemEventHandler(c_ToolStripItemAdded);
                ((ContextMenuStrip) c).ItemAdded += new ToolStripItemEventHandler(c_ToolStripItemAdded);
              }


              // Both menus pass through the public Register method and get their own DisposedIG. A
              // null menu returns at once from the constructor.
              Register(c.ContextMenu);
              Register(c.ContextMenuStrip);

              c.Disposed -= new EventHandler(c_Disposed);
              c.Disposed += new EventHandler(c_Disposed);


              // pSupervise makes child controls added later register themselves through
              // c_ControlAdded.
              if (pSupervise)
              {
                c.ControlAdded -= new ControlEventHandler(c_ControlAdded);
                c.ControlAdded += new ControlEventHandler(c_ControlAdded);

                c.ControlRemoved -= new ControlEventHandler(c_ControlRemoved);
                c.ControlRemoved += new ControlEventHandler(c_ControlRemoved);
              }
            }
          }
          else if (pObject is Component)
          {
            // Plain components, such as menu items and tool strip items, only get the Disposed
            // subscription.
            var c = (Component) pObject;

            ((Component) pObject).Disposed -= new EventHandler(c_Disposed);
            ((Component) pObject).Disposed += new EventHandler(c_Disposed);

            if (pObject is ExtenderBaseIG)
            {
              string x = "stop";
              x = x + x;
            }
          }
          else
          {
            // Reflection path that subscribes by event name. Each event is hooked only if the type
            // declares it under that exact name.
            EventInfo ei = pObject.GetType().GetEvent("Disposed", DisposeIG.bf);
            if (ei != null)
            {
              ei.RemoveEventHandler(pObject, new EventHandler(c_Disposed));
              ei.AddEventHandler(pObject, new EventHandler(c_Disposed));
            }

            ei = pObject.GetType().GetEvent("ControlAdded", DisposeIG.bf);
            if (ei != null)
            {
              ei.RemoveEventHandler(pObject, new ControlEventHandler(c_ControlAdded));
              ei.AddEventHandler(pObject, new ControlEventHandler(c_ControlAdded));
            }

            ei = pObject.GetType().GetEvent("ItemAdded", DisposeIG.bf);
            if (ei != null)
            {
              ei.RemoveEventHandler(pObject, new ToolStripItemEventHandler(c_ToolStripItemAdded));
              ei.AddEventHandler(pObject, new ToolStripItemEventHandler(c_ToolStripItemAdded));
            }

            ei = pObject.GetType().GetEvent("ControlRemoved", DisposeIG.bf);
            if (ei != null)
            {
              ei.RemoveEventHandler(pObject, new ControlEventHandler(c_ControlRemoved));
              ei.AddEventHandler(pObject, new ControlEventHandler(c_ControlRemoved));
            }
          }
        }
        finally
        {
          // Runs even when a subscription throws. fc is null when FinalizeCounter.PCanSet is
          // false.
          if (fc != null)
            fc.PUnDisposed = true;
        }
      }

      /// <summary>
      /// Lighter registration used right before disposal. It records the handle, makes sure the
      /// object carries a counter and subscribes only to Disposed.
      /// </summary>
      private void RegisterObject(object pObject)
      {
        if (!(pObject is IDisposable))
          return; //Not supported

        if (!(pObject is Control) && !(pObject is Panel) && !(pObject is Component))
          return;

        // The entry key is the live handle and the value is the type name plus control name with
        // retry count 0. CheckHandles uses it after the pass to see whether the handle outlived
        // Dispose. The Created check keeps Handle from forcing a new window to be created.
        if (pObject is Control && ((Control) pObject).Created)
          DisposeIG.disposePtr[((Control) pObject).Handle] =
            new KeyValuePair<string, int>(pObject.GetType().FullName + " " + ((Control) pObject).Name, 0);
        else
        {
          string x = "stop";
          x = x + x;
        }

        // An object that is already disposed, disposing or never created gets no later Disposed
        // event to rely on, so its events, bindings and fields are cleared right away.
        if (DisposeIG.IsDisposing(pObject) || (pObject is Control && !((Control) pObject).Created))
        {
          ClearControl(pObject);
          return;
        }

        try
        {
          // When no counter is passed, this attaches the existing counter, or creates and attaches
          // a new one. fc then reads back whatever ended up in the Tag.
          DisposeIG.SetFinalizeCounter(pObject, null);
          fc = DisposeIG.GetFinalizeCounter(pObject);

          if (pObject is Control)
          {
            var c = (Control) pObject;
            if (c.Created)
            {
              c.Disposed -= new EventHandler(c_Disposed);
              c.Disposed += new EventHandler(c_Disposed);
            }
          }
          else if (pObject is Component)
          {
            var c = (Component) pObject;
            ((Component) pObject).Disposed -= new EventHandler(c_Disposed);
            ((Component) pObject).Disposed += new EventHandler(c_Disposed);
          }
          else
          {
            EventInfo ei = pObject.GetType().GetEvent("Disposed", DisposeIG.bf);
            if (ei != null)
            {
              ei.RemoveEventHandler(pObject, new EventHandler(c_Disposed));
              ei.AddEventHandler(pObject, new EventHandler(c_Disposed));
            }
          }
        }
        finally
        {
          if (fc != null)
            fc.PUnDisposed = true;
        }
      }

      /// <summary>
      /// Both child-change handlers wrap the child in a new recursive DisposedIG, so a control
      /// moved in or out of a supervised parent still gets its Disposed cleanup.
      /// </summary>
      private void c_ControlRemoved(object sender, ControlEventArgs e)
      {
        if (e.Control != null)
          new DisposedIG(e.Control, true);
      }

      /// <summary>
      /// Items come unchecked. The constructor returns without registering for a null item.
      /// </summary>
      private void c_ToolStripItemRemoved(object sender, ToolStripItemEventArgs e)
      {
        new DisposedIG(e.Item, true);
      }

      private void c_ToolStripItemAdded(object sender, ToolStripItemEventArgs e)
      {
        new DisposedIG(e.Item, true);
      }


      private void c_ControlAdded(object sender, ControlEventArgs e)
      {
        if (e.Control != null)
          new DisposedIG(e.Control, true);
      }

      /// <summary>
      /// Cleanup run once the object is disposed, or at once by RegisterObject(object) for objects
      /// already gone. Every step shares one try, so a failure stops the remaining steps silently.
      /// </summary>
      private void ClearControl(object sender)
      {
        try
        {
          if (sender is Control)
          {
            var c = (Control) sender;
            // Each removal takes out one matching subscription of this instance. Ten passes cover
            // repeated subscriptions.
            for (int i = 0; i < 10; i++)
              c.Disposed -= new EventHandler(c_Disposed);
          }
          else if (sender is Component)
          {
            var c = (Component) sender;
            for (int i = 0; i < 10; i++)
              c.Disposed -= new EventHandler(c_Disposed);
          }

          // Passes this instance's counter on, then disposes the Events list and drops data
          // bindings.
          DisposeIG.ClearProperties(sender, fc);
          DisposeIG.RemoveEvents(sender);

          if (sender is Control)
            BindingClearer.Clear((Control) sender);
        }
        catch
        {
          //Nix
        }
      }

      /// <summary>
      /// Runs when a registered object is disposed. It unsubscribes every handler this instance
      /// attached (Disposed, item and child events), so the dead object no longer references the
      /// instance, and then clears the object through ClearControl.
      /// </summary>
      private void c_Disposed(object sender, EventArgs e)
      {
        if (sender is ContextMenu)
        {
          if (((ContextMenu)sender).MenuItems.Count > 0)
          {
            string x = "stop";
            x = x + x;
          }
        }

        if (sender is Form)
        {
          string stop = "stop";
        }

        if (sender is Component)
        {
          string p = "stop";
        }

        if (sender is MenuStrip)
        {
          string p = "stop";
        }

        if (sender is ToolTip)
        {
          string stop = "stop";
        }

        if (sender is Control)
        {
          var c = (Control) sender;
          for (int i = 0; i < 10; i++)
            c.Disposed -= new EventHandler(c_Disposed);
        }
        else if (sender is Component)
        {
          var c = (Component) sender;
          for (int i = 0; i < 10; i++)
            c.Disposed -= new EventHandler(c_Disposed);
        }

        // A MenuStrip or ContextMenuStrip also matches the ToolStrip block. Extra removals of a
        // handler that is no longer subscribed have no effect.
        if (sender is MenuStrip)
        {
          for (int i = 0; i < 10; i++)
          {
            ((MenuStrip) sender).ItemRemoved -= new ToolStripItemEventHandler(c_ToolStripItemRemoved);
            ((MenuStrip) sender).ItemAdded -= new ToolStripItemEventHandler(c_ToolStripItemAdded);
          }
        }
        if (sender is ToolStrip)
        {
          for (int i = 0; i < 10; i++)
          {
            ((ToolStrip) sender).ItemRemoved -= new ToolStripItemEventHandler(c_ToolStripItemRemoved);
            ((ToolStrip) sender).ItemAdded -= new ToolStripItemEventHandler(c_ToolStripItemAdded);
          }
        }
        if (sender is ContextMenuStrip)
        {
          for (int i = 0; i < 10; i++)
          {
            ((ContextMenuStrip)sender).ItemRemoved -= new ToolStripItemEventHandler(c_ToolStripItemRemoved);
            ((ContextMenuStrip)sender).ItemAdded -= new ToolStripItemEventHandler(c_ToolStripItemAdded);
          }
        }
        // Each reflection removal has its own try, so a type that rejects one event still gets the
        // later removals and ClearControl.
        try
        {
          EventInfo ei = sender.GetType().GetEvent("ControlAdded", DisposeIG.bf);
          if (ei != null)
          {
            for (int i = 0; i < 10; i++)
              ei.RemoveEventHandler(sender, new ControlEventHandler(c_ControlAdded));
          }
        }
        catch
        {
        }

        try
        {
          EventInfo ei = sender.GetType().GetEvent("ControlRemoved", DisposeIG.bf);
          if (ei != null)
          {
            for (int i = 0; i < 10; i++)
              ei.RemoveEventHandler(sender, new ControlEventHandler(c_ControlRemoved));
          }
        }
        catch
        {
        }

        try
        {
          EventInfo ei = sender.GetType().GetEvent("Disposed", DisposeIG.bf);
          if (ei != null)
          {
            for (int i = 0; i < 10; i++)
              ei.RemoveEventHandler(sender, new EventHandler(c_Disposed));
          }
        }
        catch
        {
        }

        try
        {
          ClearControl(sender);
        }
        catch
        {
          //Nix
        }
      }
    }

    /// <summary>
    /// Per-type cache, filled by CheckType, of the properties whose declared type is exactly
    /// ImageList, ToolTip, ToolStrip, ContextMenu or ContextMenuStrip.
    /// </summary>
    private static Dictionary<Type, List<PropertyInfo>> propHash = new Dictionary<Type, List<PropertyInfo>>();
    /// <summary>
    /// Field counterpart of propHash, with the same five exact types.
    /// </summary>
    private static Dictionary<Type, List<FieldInfo>> fieldHash = new Dictionary<Type, List<FieldInfo>>();
    /// <summary>
    /// Queue of objects waiting for disposal. Only the keys matter, since every value stored is
    /// null.
    /// </summary>
    private static Dictionary<IDisposable, string> disposeObjs = new Dictionary<IDisposable, string>();
    /// <summary>
    /// Set by ApplicationExit. From then on DisposeControlsInternal returns at once, and the drain
    /// loops and child loops stop.
    /// </summary>
    private static bool exited = false;
    /// <summary>
    /// Guards against a nested DoDispose while a pass runs, and keeps DisposeControls from
    /// re-arming the Idle handler during that pass.
    /// </summary>
    private static bool isDisposing = false;
    /// <summary>
    /// Handle to (type name and control name, number of times CheckHandles found it still live).
    /// </summary>
    private static Dictionary<IntPtr, KeyValuePair<string, int>> disposePtr = new Dictionary<IntPtr, KeyValuePair<string, int>>();


    /// <summary>
    /// Reads the private oleSite field of AxHost and suppresses its finalizer. The host itself is
    /// still disposed by the caller's finally block. If the field does not exist, the resulting
    /// exception is swallowed.
    /// </summary>
    public static void WorkAroundAxHost(AxHost pHost)
    {
      try
      {
        BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;

        FieldInfo fi = typeof(AxHost).GetField("oleSite", bf);
        object oleSite = fi.GetValue(pHost);

        if (oleSite != null)
        {
          GC.SuppressFinalize(oleSite);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Public entry that registers an object and, for a control, its child controls with
    /// supervision.
    /// </summary>
    public static void Register(object pObject)
    {
      new DisposedIG(pObject, true);
    }

    public static void DisposeControls(IDisposable pControl)
    {
      DisposeControls(pControl, true);
    }

    /// <summary>
    /// Queues each child of the collection. The collection's owner is not queued.
    /// </summary>
    public static void DisposeControls(Control.ControlCollection pControls)
    {
      foreach (Control c in pControls)
      {
        DisposeControls(c, true);
      }
    }

    /// <summary>
    /// Queues pObject for disposal on a later idle turn, or, with pIncludepObject false, disposes
    /// only its children at once and keeps the object. It subscribes to ApplicationExit so the
    /// queue stops when the application ends.
    /// </summary>
    public static void DisposeControls(IDisposable pObject, bool pIncludepObject)
    {
      if (pObject == null)
        return;

      try
      {
        Application.ApplicationExit -= new EventHandler(Application_ApplicationExit);
        Application.ApplicationExit += new EventHandler(Application_ApplicationExit);

        // Removed here and re-added in the finally block, so that however often this is called,
        // the Idle handler ends up subscribed at most once.
        Application.Idle -= new EventHandler(Application_Idle);

        if (pIncludepObject)
        {
          // Duplicate queueing is ignored. An object that already carries a FinalizeCounter is
          // treated as registered and is not queued either.
          if (disposeObjs.ContainsKey(pObject))
            return;

          if (HasFinalizeCounter(pObject))
            return; //Is still active. 

          try
          {
            // The early returns above also run the finally block, so the Idle handler is re-armed
            // even for skipped objects.
            disposeObjs[pObject] = null;
          }
          catch
          {
            // If adding to the dictionary throws, the object is disposed at once.
            DisposeControlsInternal(pObject, true);
          }

          // A backlog of more than 3000 entries triggers one non-forced pass right away, without
          // waiting for idle.
          if (disposeObjs.Count > 3000)
          {
            DoDispose(false);
          }
        }
        else
        {
          // Children are disposed now. The object itself only gets cleared if it has no children
          // path, and it is neither queued nor disposed.
          DisposeControlsInternal(pObject, false);
        }
      }
      finally
      {
        // During a pass, DoDispose's own finally block decides whether to re-arm the Idle handler.
        if(!isDisposing)
        {
          Application.Idle -= new EventHandler(Application_Idle);
          Application.Idle += new EventHandler(Application_Idle);
        }
      }
    }

    static void Application_Idle(object sender, EventArgs e)
    {
      if (LoggerIG.PDebugEnabled)
        LoggerIG.Debug(typeof(DisposeIG), "Application_Idle Event", LoggerIG.Priority.DEBUG);

      // DoDispose first unsubscribes this handler, so each idle turn handles one snapshot and
      // re-subscribes only while entries remain.
      DoDispose(false);
    }

    static void Application_ApplicationExit(object sender, EventArgs e)
    {
      exited = true;
    }

    /// <summary>
    /// Drains the whole queue now, repeating until it is empty.
    /// </summary>
    public static void ForceDispose()
    {
      Application.Idle -= new EventHandler(Application_Idle);
      DoDispose(true);
    }

    /// <summary>
    /// Disposes the queued objects. A non-forced call handles one snapshot of the keys. A forced
    /// call repeats until the queue is empty or the round limit is hit.
    /// </summary>
    private static void DoDispose(bool pForce)
    {
      Application.Idle -= new EventHandler(Application_Idle);

      if(isDisposing)
        return;

      isDisposing = true;

      try
      {
        try
        {
          int i = 0;
          while (disposeObjs.Count > 0)
          {
            // The round limit only applies to forced calls. After exit, the inner loop breaks
            // without removing anything, so a forced call counts up to 10001 rounds and then
            // clears the queue.
            if (i > 10000)
            {
              disposeObjs.Clear();
              break;
            }
            i++;
            // Works on a copy of the keys, because objects disposed here can call DisposeControls
            // and add keys to the dictionary. Example: five keys are queued, and disposing them
            // queues two more. A non-forced pass handles the five, and the finally block re-arms
            // Idle for the two.
            foreach (IDisposable o in new List<IDisposable>(disposeObjs.Keys))
            {
              if (exited)
                break;

              try
              {
                DisposeControlsInternal(o);
              }
              catch
              {
                //nix
              }

              // Each entry is removed after one attempt, even when the attempt threw, so a failing
              // object is not retried on every idle turn.
              disposeObjs.Remove(o);
            }

            if (!pForce)
              break;
          }
        }
        catch (Exception e)
        {
          string s = e.Message;
        }
      }
      finally
      {
        // Handle retries run after every pass, forced or not, even when the loop threw.
        CheckHandles();

        isDisposing = false;

        if (!pForce && disposeObjs.Count > 0)
        {
          Application.Idle -= new EventHandler(Application_Idle);
          Application.Idle += new EventHandler(Application_Idle);
        }
      }
    }

    /// <summary>
    /// Revisits every handle recorded before disposal. Control.FromHandle returns null once the
    /// window is gone, and such entries are dropped. Handles that are still live are disposed
    /// again.
    /// </summary>
    private static void CheckHandles()
    {
      bool hasOpen = false;

      if (disposePtr.Count > 0)
      {
        // Iterates a copy, because the loop updates and removes entries in disposePtr.
        foreach (KeyValuePair<IntPtr, KeyValuePair<string, int>> kvp in new Dictionary<IntPtr, KeyValuePair<string, int>>(disposePtr))
        {
          try
          {
            Control c = Control.FromHandle(kvp.Key);
            if (c != null)
            {
              // The stored count goes up by one, while kvp still holds the old count that the
              // tests below read. Example: the first sighting has old count 0 and only retries.
              // The fifth sighting has old count 4 and also detaches the control. In developer
              // mode, the twelfth sighting has old count 11 and is dropped.
              disposePtr[kvp.Key] = new KeyValuePair<string, int>(kvp.Value.Key, kvp.Value.Value + 1);
              if (kvp.Value.Value <= 3)
              {
                DisposeControlsInternal(c);
                continue;
              }

              // From the fifth sighting on, the control is taken off its parent before the retry.
              // With debug logging on, handlers that still point at disposed controls are reported
              // first.
              if (LoggerIG.PDebugEnabled)
                CheckEvents(c);
              c.Parent = null;
              DisposeControlsInternal(c);

              if (NorrolixDevCheck.PIsNorrolixDeveloper)
              {
                LoggerIG.Error(typeof (DisposedIG), "{0} - {1}/{2} handle still activ. Control is disposed={3}",
                               kvp.Key, c.GetType().FullName,
                               kvp.Value.Key, c.IsDisposed);
                if (kvp.Value.Value > 10)
                {
                  LoggerIG.Error(typeof (DisposedIG), "{0} - {1}/{2} still activ after 10 tries and will now be removed.",
                                 kvp.Key, c.GetType().FullName,
                                 kvp.Value.Key);
                  disposePtr.Remove(kvp.Key);
                  continue;
                }
              }

              // Outside developer mode, an entry that is still live is never dropped here. It
              // stays until FromHandle returns null or throws.
              hasOpen = true;
            }
            else
            {
              disposePtr.Remove(kvp.Key);
            }
          }
          catch
          {
            disposePtr.Remove(kvp.Key);
          }

        }

        // In developer mode, a separator line is logged only when at least one handle stayed open.
        if (NorrolixDevCheck.PIsNorrolixDeveloper)
        {
          if (!hasOpen)
            return;
          LoggerIG.Info(typeof (DisposedIG), "******************", LoggerIG.Priority.INFO);
        }
      }
    }

    private static void DisposeControlsInternal(IDisposable pObject)
    {
      DisposeControlsInternal(pObject, true);
    }

    /// <summary>
    /// Disposes children first, then the object itself. Every return inside the try still runs the
    /// finally block, and that block is where Dispose is actually called. disposeObject starts as
    /// pIncludepObject, and the finally block sets it to true for any created control when
    /// pIncludepObject is true. In the end, only SplitterPanels and objects passed with
    /// pIncludepObject false are spared.
    /// </summary>
    private static void DisposeControlsInternal(IDisposable pObject, bool pIncludepObject)
    {
      if (exited)
        return;

      if (pObject == null)
        return;

      // Types whose lowercased full name contains "parkingwindow" are left alone completely.
      if (pObject.GetType().FullName.ToLower().Contains("parkingwindow"))
      {
        string x = "stop";
        x = x + x;
        return;
      }

      bool disposeObject = pIncludepObject;

      try
      {
        if (pObject is AxHost)
        {
          WorkAroundAxHost((AxHost) pObject);
          return;
        }

        // SplitterPanel, ToolStripPanel and ToolStripContentPanel only get their children disposed
        // here. The finally block still disposes a created ToolStripPanel or
        // ToolStripContentPanel, but a SplitterPanel is never disposed.
        if (pObject is SplitterPanel)
        {
          DisposeSubControls(pObject);
          disposeObject = false;
          return;
        }

        if (pObject is ToolStripPanel)
        {
          DisposeSubControls(pObject);
          disposeObject = false;
          return;
        }

        // These container types dispose their children or pages and return. The container itself
        // is disposed by the finally block.
        if (pObject is ToolStripContainer)
        {
          DisposeSubControls(pObject);
          return;
        }

        if (pObject is TabControl)
        {
          DisposeSubControls(pObject);
          return;
        }

        if (pObject is UITab)
        {
          DisposeSubControls(pObject);
          return;
        }

        if (pObject is UITabPage)
        {
          DisposeSubControls(pObject);
          return;
        }

        if (pObject is SplitContainer)
        {
          DisposeSubControls(pObject);
          return;
        }

        if (pObject is ToolStripContentPanel)
        {
          DisposeSubControls(pObject);
          disposeObject = false;
          return;
        }

        // ToolTip.RemoveAll detaches the tip from every control it was set on before the tooltip
        // is disposed.
        if (pObject is ToolTip)
        {
          ((ToolTip) pObject).RemoveAll();
        }
        else if (pObject is ToolStrip)
        {
          // ContextMenuStrip, ToolStripDropDown and ToolStripDropDownMenu all derive from
          // ToolStrip, so they are handled here. The items are copied into an ArrayList first,
          // because disposing an item removes it from the owner's Items collection during the
          // loop.
          foreach (ToolStripItem c in new ArrayList(((ToolStrip) pObject).Items))
          {
            DisposeControlsInternal(c);
          }
        }
        else if (pObject is ContextMenu)
        {
          foreach (MenuItem c in new ArrayList(((ContextMenu) pObject).MenuItems))
          {
            DisposeControlsInternal(c);
          }
        }
        else if (pObject is ToolStripItem)
        {
          // An item that is already disposed is skipped. A menu item disposes its drop-down items
          // recursively. A ToolStripTextBox disposes its hosted TextBox and then itself.
          var tsi = (ToolStripItem) pObject;
          if (!tsi.IsDisposed)
          {
            if (pObject is ToolStripMenuItem)
            {
              foreach (ToolStripItem c in new ArrayList(((ToolStripMenuItem) pObject).DropDownItems))
              {
                DisposeControlsInternal(c);
              }
            }
            else if (tsi is ToolStripTextBox)
            {
              var tstb = (ToolStripTextBox) tsi;
              DisposeControlsInternal(tstb.TextBox);
              tstb.Dispose();
            }
          }
        }
        else if (pObject is ToolStripDropDown)
        {
          foreach (ToolStripItem c in new ArrayList(((ToolStripDropDown) pObject).Items))
          {
            DisposeControlsInternal(c);
          }
        }
        else if (pObject is ToolStripDropDownMenu)
        {
          foreach (ToolStripItem c in new ArrayList(((ToolStripDropDownMenu) pObject).Items))
          {
            DisposeControlsInternal(c);
          }
        }
        else if (pObject is MenuItem)
        {
          foreach (MenuItem c in new ArrayList(((MenuItem) pObject).MenuItems))
          {
            DisposeControlsInternal(c);
          }
        }
        else if (pObject is ContextMenuStrip)
        {
          foreach (ToolStripItem c in new ArrayList(((ContextMenuStrip) pObject).Items))
          {
            DisposeControlsInternal(c);
          }
        }

        var no = (object) pObject;

        // Without the object itself, only the children are handled. The finally block still runs.
        if (!disposeObject)
        {
          DisposeSubControls(no);
          return;
        }

        // An IDisposable that is neither a Control nor a Component is disposed and cleared here
        // directly.
        if (!(no is Control) && !(no is Component))
        {
          if (no is IDisposable)
          {
            ((IDisposable) no).Dispose();
            ClearControl(no);
          }

          return;
        }

        // Data bindings are dropped before children are disposed.
        if (pObject is Control)
          BindingClearer.Clear((Control) pObject);

        // An empty Panel is not disposed unless its handle is created, in which case the finally
        // block disposes it anyway.
        if (pObject is Panel)
        {
          if (((Panel) pObject).Controls.Count == 0)
          {
            disposeObject = false;
            return;
          }
        }

        DisposeSubControls(pObject);
      }
      catch (Exception e)
      {
        LoggerIG.FatalEx(typeof (DisposeIG), e);
      }
      finally
      {
        try
        {
          // Objects that are already disposed or disposing are not touched again.
          if (!IsDisposing(pObject))
          {
            if (!disposeObject)
            {
              if (pIncludepObject)
              {
                if (pObject is Control && ((Control) pObject).Created)
                {
                  disposeObject = true;
                }
              }
            }

            if (pObject is SplitterPanel)
              disposeObject = false;

            if (pObject is Control && !((Control) pObject).Created)
            {
              string x = "stop";
              x = x + x;
            }

            // Registration must come before Dispose. It subscribes c_Disposed, so the Dispose
            // below raises the cleanup.
            if (pIncludepObject)
            {
              new DisposedIG(pObject);
            }

            if (disposeObject)
            {
              pObject.Dispose();
            }
          }
          else
          {
            string x = "stop";
          }
        }
        catch
        {
          //Nix
        }
      }
    }

    /// <summary>
    /// Static cleanup that does not use a counter: it disposes the event list, drops bindings and
    /// clears the cached fields and properties.
    /// </summary>
    private static void ClearControl(object sender)
    {
      RemoveEvents(sender);
      if (sender is Control)
        BindingClearer.Clear((Control) sender);
      ClearProperties(sender);
    }

    /// <summary>
    /// Only controls can report disposal state. Any other object counts as not disposing.
    /// </summary>
    private static bool IsDisposing(object pObject)
    {
      if (pObject is Control)
      {
        var c = (Control) pObject;
        if (c.IsDisposed || c.Disposing)
          return true;
      }

      return false;
    }

    /// <summary>
    /// Disposes the children of a control or tab container through DisposeControlsInternal. It
    /// skips AxHost children, and it skips uncreated controls that have no children.
    /// </summary>
    private static void DisposeSubControls(object pObject)
    {
      if (pObject == null)
        return;

      if (pObject is Control && !(((Control) pObject).Created) && !(((Control) pObject).Controls.Count > 0))
        return;

      if (pObject is AxHost)
        return;

      // Each SplitterPanel's children are disposed here. The general Control branch below then
      // also reaches the two panels, which DisposeControlsInternal does not dispose.
      if (pObject is SplitContainer)
      {
        SplitterPanel sp = ((SplitContainer) pObject).Panel1;
        foreach (object c1 in sp.Controls)
        {
          if (c1 is IDisposable)
          {
            DisposeControlsInternal((IDisposable) c1);
          }
        }

        sp = ((SplitContainer) pObject).Panel2;
        foreach (object c1 in sp.Controls)
        {
          if (c1 is IDisposable)
          {
            DisposeControlsInternal((IDisposable) c1);
          }
        }
      }

      if (pObject is TabPage)
      {
        foreach (object c in ((TabPage) pObject).Controls)
        {
          if (c is IDisposable)
          {
            DisposeControlsInternal((IDisposable) c);
          }
        }
      }

      // After its children are disposed, the UITabPage's collection is emptied.
      if (pObject is UITabPage)
      {
        foreach (object c in new ArrayList(((UITabPage) pObject).Controls))
        {
          if (c is IDisposable)
          {
            DisposeControlsInternal((IDisposable) c);
          }
        }

        ((UITabPage) pObject).Controls.Clear();
      }

      // Pages are passed with pIncludepObject false. Their children are disposed, and the pages
      // themselves are left to the tab control's own Dispose.
      if (pObject is UITab)
      {
        foreach (object c in ((UITab) pObject).TabPages)
        {
          if (exited)
            break;

          DisposeControlsInternal((IDisposable) c, false);
        }
      }
      else if (pObject is TabControl)
      {
        foreach (object c in ((TabControl) pObject).TabPages)
        {
          if (exited)
            break;

          DisposeControlsInternal((IDisposable) c, false);
        }
      }
      else if (pObject is Control)
      {
        try
        {
          // A copy of the children is used, because disposing a child removes it from Controls.
          foreach (Control c in new ArrayList(((Control) pObject).Controls))
          {
            if (exited)
              break;

            // For GridEX and TimeLine, the loop stops at the first child, so their child controls
            // are left to their own disposal.
            if (pObject is Janus.Windows.GridEX.GridEX)
              break;

            if (pObject is Janus.Windows.TimeLine.TimeLine)
              break;

            DisposeControlsInternal(c);
          }
        }
        catch (Exception e)
        {
          LoggerIG.FatalEx(typeof (DisposeIG), e);
        }
      }
    }

    /// <summary>
    /// Diagnostic pass that walks everything reachable from the object's control tree and logs
    /// event handlers whose target is a disposed control.
    /// </summary>
    public static void CheckEvents(object pObject)
    {
      if (pObject == null)
        return;

      // GetControls already ends with the object itself, so adding it again only causes a repeated
      // visit that GetAllObjects drops.
      ArrayList c1 = GetControls(pObject);
      c1.Add(pObject);


      var al = new ArrayList();
      foreach (object c in new ArrayList(c1))
      {
        GetAllObjects(c, al);
      }

      foreach (object c in al)
      {
        CheckEventsInternal(c);
      }
    }

    private static ArrayList GetAllObjects(object pObject)
    {
      var al = new ArrayList();
      GetAllObjects(pObject, al);

      return al;
    }

    /// <summary>
    /// Depth-first walk over all instance and static fields. pObjects serves as both the result and
    /// the visited set, so cycles end, and each Contains call is a linear search. IsWished decides
    /// which objects are added and followed.
    /// </summary>
    private static void GetAllObjects(object pObject, ArrayList pObjects)
    {
      if (pObject == null)
        return;

      try
      {
        if (pObject != null && !pObjects.Contains(pObject))
        {
          if (!DisposeIG.IsWished(pObject, pObject.GetType()))
            return;

          pObjects.Add(pObject);
        }
        else
        {
          return;
        }
      }
      catch
      {
        return;
      }

      // Static fields are included, so the walk can leave the starting object and reach anything
      // held in static state.
      const BindingFlags bf = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic |
                              BindingFlags.FlattenHierarchy;

      try
      {
        foreach (FieldInfo pi in pObject.GetType().GetFields(bf))
        {
          try
          {
            object o1 = null;
            if (pi.IsStatic)
            {
              o1 = pi.GetValue(null);
            }
            else
            {
              o1 = pi.GetValue(pObject);
            }

            if (o1 != null)
            {
              if (pObjects.Contains(o1))
                continue;

              // A dictionary is walked through both its keys and its values. Any other collection
              // is walked item by item.
              if (o1 is ICollection)
              {
                if (o1 is IDictionary)
                {
                  ArrayList al = new ArrayList(((IDictionary) o1).Keys);
                  foreach (object o in al)
                  {
                    GetAllObjects(o, pObjects);
                  }

                  al = new ArrayList(((IDictionary) o1).Values);
                  foreach (object o in al)
                  {
                    GetAllObjects(o, pObjects);
                  }
                }
                else
                {
                  foreach (object o in (ICollection) o1)
                  {
                    GetAllObjects(o, pObjects);
                  }
                }
              }
              else
              {
                // A disposed control still held by a field of a live control is logged as a leak
                // candidate before the walk continues into it.
                if (o1 is Control)
                {
                  var c = (Control) o1;
                  if (c.IsDisposed)
                  {
                    if (pObject is Control && !((Control) pObject).IsDisposed)
                    {
                      LoggerIG.Error(typeof (DisposedIG), "{0} is holding a disposed control: {1}/{2}",
                                     pObject.GetType().FullName, c.GetType().FullName, c.Name);
                    }
                  }
                }

                GetAllObjects(o1, pObjects);
              }
            }
          }
          catch
          {
            //Nix
          }
        }
      }
      catch (StackOverflowException e)
      {
        LoggerIG.FatalEx(typeof (DisposeIG), e);
      }
    }

    /// <summary>
    /// Decides whether the walk follows an object. Controls, components and collections are always
    /// followed. Primitives, pointers, enums, the listed types and namespaces, and the named Janus,
    /// ToolStrip and counter types are not. Types in the program's own namespace prefix are
    /// followed unless their lowercased name contains ".dbobject" or ".business" after the first
    /// character.
    /// </summary>
    private static bool IsWished(object pObject, Type pType)
    {
      if (pObject != null)
      {
        if (pObject is Control || pObject is Component)
          return true;

        if (pObject is ICollection)
          return true;
      }

      if (((pType.IsPrimitive) || (pType.IsPointer) || (pType.IsEnum)))
      {
        return false;
      }

      if ((pType == typeof (string))
          || (pType == typeof (Guid))
          || (pType == typeof (Type))
          || (pType == typeof (TimeSpan))
          || (pType == typeof (DateTime))
          || (pType == typeof (StringFormat))
          || (pType == typeof (Bitmap))
          || (pType == typeof (Cursor))
          || (pType == typeof (ConnectionStringHandler))
          || (pType == typeof (ConfigurationBase))
        )
      {
        return false;
      }

      if (((pType.FullName.StartsWith("System.Data.DataViewManager")))
          || ((pType.FullName.StartsWith("System.Windows.Forms.Application")))
          || ((pType.FullName.StartsWith("System.Data")))
          || ((pType.Name.Equals("FinalizeCounter")))
          || ((pType.FullName.StartsWith("Microsoft.Win32")))
          || ((pType.Name.Equals("AccessibleObject")))
          || ((pType.Name.Equals("Color")))
          || ((pType.Name.Equals("FontFamily")))
          || ((pType.FullName.StartsWith("System.Reflection")))
          || ((pType.Name.Equals("GridEXColumn")))
          || ((pType.FullName.StartsWith("System.Drawing")))
          || ((pType.FullName.StartsWith("System.IO.")))
          || ((pType.FullName.StartsWith("System.Globalization")))
          || ((pType.Name.StartsWith("ToolStripOverflow")))
          || ((pType.Name.StartsWith("ToolStripDropDownMenu")))
          || ((pType.Name.StartsWith("ToolStripScrollButton")))
        )
      {
        return false;
      }

      if (pType.FullName.StartsWith("Ch.Norrolix"))
      {
        if (pType.FullName.ToLower().IndexOf(".dbobject") > 0)
          return false;

        if (pType.FullName.ToLower().IndexOf(".business") > 0)
          return false;

        return true;
      }

      // This rule applies only when no instance is given. A type from System.ComponentModel, or
      // one whose name contains ".forms" or ".control", is wanted if it has a public event, a
      // public field named tag or a public Tag property.
      if (pObject == null)
      {
        if ((pType.FullName.StartsWith("System.ComponentModel")
             || (pType.FullName.ToLower().IndexOf(".forms") > 0) ||
             (pType.FullName.ToLower().IndexOf(".control") > 0)))
        {
          if (pType.GetEvents().Length > 0)
            return true;

          FieldInfo pi = pType.GetField("tag");
          if (pi != null)
            return true;

          PropertyInfo pfi = pType.GetProperty("Tag");
          if (pfi != null)
            return true;

          return false;
        }
      }

      return false;
    }

    /// <summary>
    /// Checks both the object's EventHandlerList and any field that shares its name with an event,
    /// which is how field-backed events store their delegate. Disposed controls are skipped, since
    /// their handlers have already been cleared.
    /// </summary>
    private static void CheckEventsInternal(object pObject)
    {
      if (pObject == null) return;
      string name = "";
      if (pObject is Control)
      {
        name = ((Control) pObject).Name;
        if (((Control) pObject).IsDisposed)
          return;
      }

      try
      {
        BindingFlags biM = BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public |
                           BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;
        BindingFlags bif = BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public |
                           BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

        Type type = pObject.GetType();
        try
        {
          // Component.Events is protected, so the lookup needs the non-public flag in bif.
          PropertyInfo eventPropertyInfo = type.GetProperty("Events", bif);
          if (eventPropertyInfo != null)
          {
            object eventPropertyValue = eventPropertyInfo.GetValue(pObject, null);
            if (eventPropertyValue == null)
              eventPropertyValue = eventPropertyInfo.GetValue(null, null);

            if (eventPropertyValue != null)
            {
              CheckEvents(pObject, (EventHandlerList) eventPropertyValue);
            }
          }
        }
        catch
        {
        }

        foreach (EventInfo eie in type.GetEvents(biM))
        {
          string eieName = eie.Name;
          try
          {
            FieldInfo fieldInfo = type.GetField(eieName, bif);
            if (fieldInfo != null)
            {
              object obj = null;
              if (fieldInfo.IsStatic)
                obj = fieldInfo.GetValue(null);
              else
                obj = fieldInfo.GetValue(pObject);

              if (obj != null && obj is Delegate)
              {
                // The backing field is set to null only when the check reports false.
                if (!CheckEvents(eieName, type, name, (Delegate) obj, null))
                {
                  if (fieldInfo.IsStatic)
                    fieldInfo.SetValue(null, null);
                  else
                    fieldInfo.SetValue(pObject, null);
                }
              }
            }
          }
          catch (Exception e)
          {
            LoggerIG.FatalEx(typeof (DisposeIG), e);
          }
        }
      }
      catch (Exception e)
      {
        LoggerIG.FatalEx(typeof (DisposeIG), e);
      }
    }

    /// <summary>
    /// Walks the linked list inside EventHandlerList through its private head, handler and next
    /// fields, checking each stored delegate. It returns true in every case.
    /// </summary>
    private static bool CheckEvents(object pObject, EventHandlerList pEventList)
    {
      if (pObject == null)
      {
        return true;
      }
      else
      {
        string name = "";
        if (pObject is Control)
          name = ((Control) pObject).Name;

        Type type = pObject.GetType();

        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic |
                                   BindingFlags.GetProperty;

        if (pEventList != null)
        {
          {
            FieldInfo fieldInfo = pEventList.GetType().GetField("head", flags);
            if (fieldInfo != null)
            {
              object obj = fieldInfo.GetValue(pEventList);

              while (obj != null)
              {
                try
                {
                  FieldInfo fieldEventHandler = obj.GetType().GetField("handler", flags);
                  if (fieldEventHandler != null)
                  {
                    var eventH = (Delegate) fieldEventHandler.GetValue(obj);
                    if (eventH != null)
                    {
                      CheckEvents(eventH.Method.Name, type, name, eventH, pEventList);
                    }
                  }

                  fieldInfo = obj.GetType().GetField("next", flags);
                  obj = fieldInfo.GetValue(obj);
                }
                catch (Exception e)
                {
                  string s = e.ToString();
                }
              }
            }
          }
        }

        return true;
      }
    }

    /// <summary>
    /// Logs each invocation-list target that is a disposed control. When a handler list is given,
    /// the loop logs every such target. Without one, it returns after the first. Every path returns
    /// true.
    /// </summary>
    private static bool CheckEvents(string pEventName, Type pType, string pName, Delegate pHandler,
                                    EventHandlerList pHandlerList)
    {
      foreach (Delegate d in new ArrayList(pHandler.GetInvocationList()))
      {
        object obj = d.Target;

        if (obj != null)
        {
          if (obj is Control)
          {
            if (((Control) obj).IsDisposed)
            {
              LoggerIG.Error(typeof(DisposedIG), "{0} - {1}/{2} has events with disposed object: {3} -> is disposed", pEventName, pType.FullName,
                             pName, obj.GetType().FullName);

              if (pHandlerList != null)
                continue;

              return true;
            }
          }
        }
      }

      return true;
    }

    /// <summary>
    /// Collects controls in post-order, with children before their parent. Example: a form holding
    /// a panel that holds a button yields button, panel, form. A null or non-control argument
    /// yields an empty list.
    /// </summary>
    public static ArrayList GetControls(object pControl)
    {
      var al = new ArrayList();
      try
      {
        if (pControl == null || !(pControl is Control))
          return al;

        var c = (Control) pControl;

        foreach (Control control in c.Controls)
        {
          al.AddRange(GetControls(control));
        }

        al.Add(c);
      }
      catch
      {
      }

      return al;
    }

    /// <summary>
    /// Disposes the object's Events list, taken from the protected Events property, which drops
    /// every handler stored there at once.
    /// </summary>
    private static void RemoveEvents(object pObject)
    {
      if (pObject == null)
        return;

      try
      {
        PropertyInfo eventPropertyInfo = pObject.GetType().GetProperty("Events", bf);
        if (eventPropertyInfo != null)
        {
          var elh = (EventHandlerList) eventPropertyInfo.GetValue(pObject, null);
          if (elh != null)
          {
            elh.Dispose();
          }
        }
      }
      catch (Exception e)
      {
        string s = e.ToString();
      }
    }

    public static void ClearProperties(object pObject)
    {
      ClearProperties(pObject, null);
    }

    /// <summary>
    /// Disposes and nulls the ToolTip, ToolStrip, ContextMenu and ContextMenuStrip members that
    /// CheckType found for this type. ImageList members are only set to null. The counter argument
    /// is not read. One try covers everything, so the first member that throws ends the clearing.
    /// </summary>
    public static void ClearProperties(object pObject, FinalizeCounter pFinalizeCounter)
    {
      if (pObject == null)
        return;

      try
      {
        // A type is scanned once. CheckType stores lists even when they are empty, so later calls
        // for the same type skip the scan.
        if (!fieldHash.ContainsKey(pObject.GetType()) && !propHash.ContainsKey(pObject.GetType()))
        {
          DisposeIG.CheckType(pObject);
        }

        if (fieldHash.ContainsKey(pObject.GetType()))
        {
          foreach (FieldInfo fi in new ArrayList(fieldHash[pObject.GetType()]))
          {
            if (fi.FieldType != typeof(ImageList))
            {
              object o2 = fi.GetValue(pObject);
              if (o2 != null && o2 is IDisposable)
              {
                DisposeControlsInternal((IDisposable)o2);
              }
            }

            fi.SetValue(pObject, null);
          }
        }

        if (propHash.ContainsKey(pObject.GetType()))
        {
          foreach (PropertyInfo pi in new ArrayList(propHash[pObject.GetType()]))
          {
            if (pi.CanRead)
            {
              if (pi.PropertyType != typeof(ImageList))
              {
                object o2 = pi.GetValue(pObject, null);
                if (o2 != null && o2 is IDisposable)
                {
                  DisposeControlsInternal((IDisposable)o2);
                }
              }
            }

            // Read-only properties are disposed but cannot be nulled.
            if (pi.CanWrite)
            {
              pi.SetValue(pObject, null, null);
            }
          }
        }
      }
      catch
      {
        //Nix
      }
    }

    /// <summary>
    /// Builds the cache lists for the object's type. A member counts only if its declared type
    /// equals one of the five types exactly, so a field declared as MenuStrip or a ToolStrip
    /// subclass is not included. Properties must also be readable.
    /// </summary>
    private static void CheckType(object pObject)
    {
      if (pObject == null)
        return;

      try
      {
        List<FieldInfo> al = null;
        if (!fieldHash.ContainsKey(pObject.GetType()))
        {
          fieldHash[pObject.GetType()] = new List<FieldInfo>();
        }
        al = fieldHash[pObject.GetType()];

        List<PropertyInfo> al1 = null;
        if (!propHash.ContainsKey(pObject.GetType()))
        {
          propHash[pObject.GetType()] = new List<PropertyInfo>();
        }
        al1 = propHash[pObject.GetType()];

        foreach (FieldInfo pi in pObject.GetType().GetFields(bf))
        {
          if (!(pi.FieldType == typeof(ImageList) || pi.FieldType == typeof(ToolTip) || pi.FieldType == typeof(ToolStrip) ||
                pi.FieldType == typeof(ContextMenu) ||
                pi.FieldType == typeof(ContextMenuStrip)))
            continue;

          if (pi.FieldType == typeof(ToolTip))
          {
            al.Add(pi);
            continue;
          }

          if (pi.FieldType == typeof(ToolStrip))
          {
            al.Add(pi);
            continue;
          }

          if (pi.FieldType == typeof(ContextMenu))
          {
            al.Add(pi);
            continue;
          }

          if (pi.FieldType == typeof(ContextMenuStrip))
          {
            al.Add(pi);
            continue;
          }

          if (pi.FieldType == typeof(ImageList))
          {
            al.Add(pi);
            continue;
          }
        }

        foreach (PropertyInfo pi in pObject.GetType().GetProperties(bf))
        {
          if (!(pi.PropertyType == typeof(ImageList) || pi.PropertyType == typeof(ToolTip) || pi.PropertyType == typeof(ToolStrip) ||
                pi.PropertyType == typeof(ContextMenu) ||
                pi.PropertyType == typeof(ContextMenuStrip)))
            continue;

          try
          {
            if (pi.CanRead)
            {
              if (pi.PropertyType == typeof(ImageList))
              {
                al1.Add(pi);
                continue;
              }

              if (pi.PropertyType == typeof(ToolTip))
              {
                al1.Add(pi);
                continue;
              }

              if (pi.PropertyType == typeof(ToolStrip))
              {
                al1.Add(pi);
                continue;
              }

              if (pi.PropertyType == typeof(ContextMenu))
              {
                al1.Add(pi);
                continue;
              }

              if (pi.PropertyType == typeof(ContextMenuStrip))
              {
                al1.Add(pi);
                continue;
              }
            }
          }
          catch
          {
            //Nix.
          }
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Makes sure the object carries a counter in its Tag slot. With a null argument, it reuses the
    /// attached counter or creates and attaches a new one. A passed counter that differs from one
    /// already attached is removed, and the attached one is kept. When PCanSet is false, null is
    /// written into the slot and false is returned.
    /// </summary>
    public static bool SetFinalizeCounter(object pObject, FinalizeCounter pFinalizeCounter)
    {
      bool ret = false;
      try
      {
        if (pObject == null)
          return false;

        if (pFinalizeCounter == null)
        {
          pFinalizeCounter = GetFinalizeCounter(pObject);
        }

        if (!FinalizeCounter.PCanSet)
        {
          ret = SetFinalizeCounterToTag(pObject, pFinalizeCounter);
          return false;
        }

        FinalizeCounter fc = GetFinalizeCounter(pObject);
        if (fc != null)
        {
          if (pFinalizeCounter != null && fc != pFinalizeCounter)
          {
            FinalizeCounter.Remove(pFinalizeCounter);
          }

          // With a null argument, pFinalizeCounter was already replaced by the attached counter,
          // so the Ids match and ret becomes true.
          if (fc.PId == pFinalizeCounter.PId)
          {
            ret = true;
          }
          else
          {
            string x = "stop";
            x = x + x;
          }

          return true;
        }

        if (pFinalizeCounter == null)
        {
          pFinalizeCounter = CreateFinalizeCounter(pObject);
        }

        ret = SetFinalizeCounterToTag(pObject, pFinalizeCounter);
        return ret;
      }
      catch
      {
      }
      finally
      {
        // A counter that was not attached (ret false) is handed to FinalizeCounter.Remove. The
        // same applies whenever PCanSet is false.
        if (!ret || !FinalizeCounter.PCanSet)
        {
          FinalizeCounter.Remove(pFinalizeCounter);
        }
      }

      return false;
    }

    /// <summary>
    /// Writes the counter into a writable Tag property, overwriting any previous Tag value. Without
    /// one, it uses the first non-static field of type object that accepts the value. When PCanSet
    /// is false, null is written instead. Returns whether some slot was written.
    /// </summary>
    private static bool SetFinalizeCounterToTag(object pObject, FinalizeCounter pCounter)
    {
      if (pObject == null)
        return false;

      if (pCounter == null)
      {
        string s = "stop";
        s = s + s;
      }

      if (!FinalizeCounter.PCanSet)
      {
        pCounter = null;
      }
      else
        pCounter.PIsInTag = true;

      PropertyInfo pi = pObject.GetType().GetProperty("Tag", bf);

      if (pi != null && pi.CanWrite)
      {
        pi.SetValue(pObject, pCounter, null);
        return true;
      }
      {
        foreach (FieldInfo fi in pObject.GetType().GetFields(bf))
        {
          if (fi.IsStatic)
            continue;

          if (fi.FieldType == typeof(object))
          {
            try
            {
              fi.SetValue(pObject, pCounter);
              return true;
            }
            catch
            {
              continue;
            }
          }
        }
      }

      return false;
    }

    public static bool HasFinalizeCounter(object pObject)
    {
      if (GetFinalizeCounter(pObject) != null)
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Reads the counter from the Tag property when the type declares one, and does not fall back
    /// to fields if that Tag is unreadable or holds something else. A type without Tag is scanned
    /// for the first object-typed field holding a counter. Any exception yields null.
    /// </summary>
    public static FinalizeCounter GetFinalizeCounter(object pObject)
    {
      if (pObject == null)
        return null;

      try
      {
        PropertyInfo pi = pObject.GetType().GetProperty("Tag", bf);
        if (pi != null)
        {
          if (pi.CanRead)
          {
            object o = pi.GetValue(pObject, null);
            if (o != null && o is FinalizeCounter)
            {
              return (FinalizeCounter) o;
            }
          }
        }
        else
        {
          foreach (FieldInfo fi in pObject.GetType().GetFields(bf))
          {
            if (fi.FieldType == typeof(object))
            {
              object o = fi.GetValue(pObject);
              if (o != null && o is FinalizeCounter)
              {
                return (FinalizeCounter) o;
              }
            }
          }
        }
      }
      catch
      {
        //Nix
      }

      return null;
    }

    /// <summary>
    /// Returns the attached counter if there is one. Otherwise it builds a new counter from the
    /// object's handle, name, text and type, plus its parent's, but does not attach it. Returns
    /// null when PCanSet is false or building fails.
    /// </summary>
    public static FinalizeCounter CreateFinalizeCounter(object pObject)
    {
      if (pObject == null)
        return null;

      if (!FinalizeCounter.PCanSet)
        return null;

      FinalizeCounter fc = GetFinalizeCounter(pObject);
      if (fc != null)
        return fc;

      try
      {
        if (pObject is Control)
        {
          var c = (Control) pObject;
          // Handle is read only for created controls, because reading it on an uncreated control
          // would force a window to be created. Otherwise the value stays 0.
          long l = 0;
          if (c.Created)
            l = c.Handle.ToInt64();
          if (c.Parent != null)
          {
            long l1 = 0;
            if (c.Parent.Created)
              l1 = c.Parent.Handle.ToInt64();

            fc = FinalizeCounter.Create(l, c.Name + " /created: " + c.Created, CommonHelper.GetTextOrTitle(c), c.GetType(),
                                        c.Parent.Name + " /created: " + c.Parent.Created + "(Handle:" + l1 + ")",
                                        CommonHelper.GetTextOrTitle(c.Parent), c.Parent.GetType());
          }
          else
          {
            fc = FinalizeCounter.Create(l, c.Name + " /created: " + c.Created, CommonHelper.GetTextOrTitle(c),
                                        c.GetType());
          }
        }
        else
        {
          // Non-control objects are described through reflection on Name, Parent and text.
          string name = "";
          string text = "";
          Type type = null;

          string pname = "";
          string ptext = "";
          Type ptype = null;

          SetName(pObject, ref name, ref text, ref type, ref pname, ref ptext, ref ptype);

          fc = FinalizeCounter.Create(name, text, type, pname, ptext, ptype);
        }
      }
      catch
      {
        //NIX
      }
      return fc;
    }

    internal static void SetName(object pObject, ref string pName, ref string pText, ref Type pType, ref string pPName,
                                 ref string pPText, ref Type pPType)
    {
      SetName(pObject, null, ref pName, ref pText, ref pType, ref pPName, ref pPText, ref pPType);
    }

    /// <summary>
    /// Fills the object's name, text and type, and those of its parent. The parent comes from
    /// pParent or else from a reflected Parent property. When PCanSet is false, every ref value
    /// stays unchanged.
    /// </summary>
    internal static void SetName(object pObject, object pParent, ref string pName, ref string pText, ref Type pType,
                                 ref string pPName,
                                 ref string pPText, ref Type pPType)
    {
      if (!FinalizeCounter.PCanSet)
        return;

      try
      {
        SetName(pObject, ref pName, ref pText, ref pType);

        object o = pParent;
        if (o == null)
        {
          PropertyInfo pi1 = pObject.GetType().GetProperty("Parent", bf);
          if (pi1 != null)
          {
            if (pi1.CanRead)
            {
              o = pi1.GetValue(pObject, null);
            }
          }
        }

        if (o != null)
        {
          SetName(o, ref pPName, ref pPText, ref pPType);
        }
      }
      catch
      {
        //Nix
      }
    }

    /// <summary>
    /// Reads Name by reflection. A missing or empty name becomes the type name plus the created
    /// flag for controls. Example: an unnamed created Button becomes "Button/created: True". A Name
    /// that is not a string throws before pText and pType are set.
    /// </summary>
    private static void SetName(object pObject, ref string pName, ref string pText, ref Type pType)
    {
      PropertyInfo pi = null;

      string created = "";
      if (pObject is Control)
      {
        created = "/created: " + ((Control) pObject).Created;
      }

      try
      {
        pi = pObject.GetType().GetProperty("Name", bf);
        if (pi != null)
        {
          if (pi.CanRead)
            pName = (string) pi.GetValue(pObject, null);
        }

        if (pName == null || !(pName.Length > 0))
          pName = pObject.GetType().Name + created;

        // A failure reading the text still lets pType be filled.
        try
        {
          pText = CommonHelper.GetTextOrTitle(pObject);
        }
        catch
        {
        }

        pType = pObject.GetType();
      }
      catch
      {
        //Nix
      }
    }
  }
}
