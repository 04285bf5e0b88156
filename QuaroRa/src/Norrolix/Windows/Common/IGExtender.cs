using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
    #region ExtenderBaseIG

    public abstract class ExtenderBaseIG : Component
    {
        #region PRIVATE - Members

        /// <summary>
        /// extended objects and their properties
        /// </summary>
        private Dictionary<object, ExtenderProperties> m_properties;

        /// <summary>
        /// container 
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// parent container 
        /// </summary>
        private IContainer parentComponents = null;

        /// <summary>
        /// parent control 
        /// </summary>
        private System.Windows.Forms.Control parentControl = null;

        #endregion PRIVATE - Members


        #region PRIVATE - Members - Dispose

        private List<FinalizeCounter> tagList = null;

        /// <summary>
        /// Disposed 
        /// </summary>
        private bool disposed = false;

        #endregion PRIVATE - Members - Dispose


        #region CONSTRUCTORS

        /// <summary>
        /// default constructor
        /// </summary>
        public ExtenderBaseIG()
        {
            m_properties = new Dictionary<object, ExtenderProperties>();
        }

        /// <summary>
        /// constructor with parent control
        /// </summary>
        /// <param name="pParentControl">pParentControl</param>
        public ExtenderBaseIG(System.Windows.Forms.Control pParentControl)
            : this()
        {
            this.parentControl = pParentControl;

            if (this.parentControl != null)
            {
                // Removing the handler before adding it keeps exactly one subscription, even if
                // the same control is passed in twice.
                this.parentControl.Disposed -= new EventHandler(this.parentControl_Disposed);
                this.parentControl.Disposed += new EventHandler(this.parentControl_Disposed);
            }
        }

        /// <summary>
        /// constructor with parent component list
        /// </summary>
        /// <param name="parent">parent component list</param>
        public ExtenderBaseIG(IContainer parent)
            : this()
        {
            try
            {
                // Adding to the container comes first, so the parent reference is kept only when
                // both Add and InitializeComponent succeed. If either throws, the failure is
                // logged, parentComponents stays null, and Dispose will not try to remove this
                // extender from the container.
                parent.Add(this);
                InitializeComponent();
                this.parentComponents = parent;
            }
            catch (Exception x)
            {
                LoggerIG.FatalEx(this, x);
            }
        }

        /// <summary>
        /// method InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion CONSTRUCTORS


        #region destructor

        /// <summary>
        /// destructor
        /// </summary>
        ~ExtenderBaseIG()
        {
            // check if not done
            if (tagList != null)
            {
                tagList.Clear();
            }
            tagList = null;

            // call base destructor
            base.Dispose();
        }

        #endregion destructor


        #region Dispose

        /// <summary>
        /// Dispose
        /// 
        ///  !!! The false value of Disposing parameter indicates that Dispose has been called 
        ///  !!! by the runtime from inside the finalizer and you should not reference other objects.
        ///  

        ///  When an object is executing its finalization code, it should not execute code on any other objects unless 
        ///  it knows the explicit (by way of weak cache) other object's still alive. This is because other object/s might 
        ///  have already been finalized (because it exists on the finalization list before you?s object and CLR does not 
        ///  guarantee the order in which objects are finalized. Any resources the object owns because it references may 
        ///   already be freed and of no use to the given object (because it own memory cached which again the finalization
        ///   code tries to free. Thus if Dispose(false) is invoked, you should not reference other object. 


        ///  So now when finalized do we need to call the super class's Finalize method and how is it called. First of all, 
        ///  when a .NET object is being destructed, following actions take place in the given order. 

        ///  The object is checked if the finalization is overridden. 
        ///  If yes then the reference is added to the finalization queue*
        ///  Objects are finalized by CLR
        ///  Memory is freed by the Garbage Collector. 

        ///  Now finalization occurs in the reverse order of objects creation. The root object/s becomes the last one to be garbage 
        ///  collected/finalized. Hence the code in C#'s destructor executes from derived class to root class. CLR does that automatically 
        ///  for you. You need not call base..Finalize()*. Just in case if you still want to call it, it is not wrong to call the base 
        ///  classes finalize method. One thing to make a note of is that you cannot call the Finalize method on an object (unlike 
        ///  Dispose() sice you do not have its access).

        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                try
                { // first parent
                    // Dispose may run more than once, from the parent control's Disposed event,
                    // from UnRegisterObject when the last object goes, and from the static sweep
                    // below. This guard makes every later call a no-op for the try block, but the
                    // finally block still runs each time.
                    if (this.disposed)
                    {
                        return;
                    }

                    #region Dispose and Remove all helper components

                    if (this.components != null)
                    {
                        this.components.Dispose();
                        this.components = null;
                    }

                    #endregion Dispose and Remove all helper components


                    // Dropping out of the shared static list comes before marking disposed, so the
                    // sweep in the finally block below no longer sees this extender as live.
                    extenders.Remove(this);
                    this.disposed = true;

                    #region - REFERENCE COUNTER CHECK -

                    // Reference counter 
                    string typeName = "";
                    string typeNamespace = "";
                    Type typeBase = null;
                    string findPropertyName = "";
                    string findPropertyValue = "";

                    Type findPropertyType = null;

                    // A new list is created on every first Dispose. It keeps only the counters
                    // that could not be attached to their object, and the finalizer later clears
                    // it.
                    this.tagList = new List<FinalizeCounter>();
                    FinalizeCounter tag = null;

                    // check self
                    try
                    {
                        // Objects that already carry a counter are skipped, so repeated disposal
                        // of shared objects does not stack counters.
                        if (!DisposeIG.HasFinalizeCounter(this))
                        {
                            // The ref variables are shared between the self check and the property
                            // loop, so each SetName call overwrites the values of the previous
                            // object.
                            DisposeIG.SetName(this, this.parentControl, ref typeName, ref typeNamespace, ref typeBase, ref findPropertyName, ref findPropertyValue, ref findPropertyType);
                            tag = FinalizeCounter.Create(typeName, typeNamespace, typeBase, findPropertyName, findPropertyValue, findPropertyType, FinalizeCounter.Mode.HookedToTag);
                            if ((tag != null) &&
                                (!DisposeIG.SetFinalizeCounter(this, tag)))
                            {
                                tagList.Add(tag);
                            }
                        }
                    }
                    catch
                    {
                    }

                    // check properties
                    try
                    {
                        // A copy of the keys is enumerated so that calls into the helper cannot
                        // break the loop if they change the dictionary.
                        foreach (object item in new List<object>(m_properties.Keys))
                        {
                            if (!DisposeIG.HasFinalizeCounter(item))
                            {
                                DisposeIG.SetName(item, ref typeName, ref typeNamespace, ref typeBase, ref findPropertyName, ref findPropertyValue, ref findPropertyType);
                                tag = FinalizeCounter.Create(typeName, typeNamespace, typeBase, findPropertyName, findPropertyValue, findPropertyType, FinalizeCounter.Mode.HookedToTag);

                                if ((tag != null) &&
                                    (!DisposeIG.SetFinalizeCounter(item, tag)))
                                {
                                    tagList.Add(tag);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }

                    #endregion

                    // call base class dispose
                    base.Dispose(disposing);
                }
                catch
                {
                }
            }
            finally
            {
                // remove registerd disposed events
                try
                {
                    try
                    {
                        // Enumerates the keys without a copy. Only the Disposed handlers are
                        // detached here, and the dictionary is cleared afterwards in the inner
                        // finally, so nothing changes during this loop.
                        foreach (object o in m_properties.Keys)
                        {
                            if ((o != null) && (o is System.Windows.Forms.Control))
                            {
                                ((System.Windows.Forms.Control)o).Disposed -= new EventHandler(this.object_Disposed);
                            }
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        if (this.parentControl != null)
                        {
                            this.parentControl.Disposed -= new EventHandler(this.parentControl_Disposed);
                        }

                    }
                    catch
                    {
                    }
                    this.parentControl = null;

                    try
                    {
                        try
                        {
                            if (this.parentComponents != null)
                            {
                                try
                                {
                                    this.parentComponents.Remove(this);
                                }
                                catch
                                {
                                }
                                this.parentComponents = null;
                            }
                        }
                        catch
                        {
                        }
                    }
                    finally
                    {
                        if (this.m_properties != null)
                            this.m_properties.Clear();
                    }

                    // The static list is copied first because the loop removes entries and calls
                    // Dispose on other extenders, which in turn remove themselves from the same
                    // list while it would be enumerated.
                    foreach (ExtenderBaseIG extender in new List<ExtenderBaseIG>(ExtenderBaseIG.extenders))
                    {
                        try
                        {
                            if (extender.IsDisposed)
                            {
                                ExtenderBaseIG.extenders.Remove(extender);
                            }

                            // An extender whose parent control is already disposed is disposed
                            // here as well, so it does not stay reachable through the static list.
                            // Its own Dispose runs this same sweep again, and the disposed flag
                            // ends that recursion.
                            if ((extender.parentControl != null) &&
                                (extender.parentControl.IsDisposed))
                            {
                                extender.Dispose();
                            }

                        }
                        catch
                        {
                        }

                        // Any disposed control in an extender's parent container makes that
                        // extender dispose itself, even if other components in the container are
                        // still alive.
                        if ((extender.parentComponents != null) &&
                            (extender.parentComponents.Components != null))
                        {
                            try
                            {
                                // all components
                                foreach (Component c in extender.parentComponents.Components)
                                {
                                    if ((c != null) &&
                                        (c is System.Windows.Forms.Control))
                                    {
                                        if (((System.Windows.Forms.Control)c).IsDisposed)
                                        {
                                            extender.Dispose();
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// disposed 
        /// </summary>
        public bool IsDisposed
        {
            get
            {
                return this.disposed;
            }
        }


        #endregion Dispose

        #region Register / UnRegister

        /// <summary>
        /// register the object for dispose event
        /// </summary>
        /// <param name="pObject">pObject</param>
        protected void RegisterObject(object pObject)
        {
            // register control
            if ((pObject != null) && (pObject is Control))
            {
                // unregister event
                ((Control)pObject).Disposed -= new EventHandler(this.object_Disposed);
                // register event
                ((Control)pObject).Disposed += new EventHandler(this.object_Disposed);
            }
            // The extender joins the static list only when its first object is added (count goes
            // from 0 to 1), so later registrations do not add duplicates. AddProperty inserts into
            // the dictionary before it calls this method, so the count already includes the new
            // object.
            if (m_properties.Count == 1)
            {
                extenders.Add(this);
            }
        }

        /// <summary>
        /// wird aufgerufen wenn der parent control disposed ist
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void parentControl_Disposed(object sender, System.EventArgs e)
        {
            // The handler is detached before Dispose so this callback does not stay attached to
            // the dying control.
            if (this.parentControl != null)
            {
                this.parentControl.Disposed -= new System.EventHandler(this.parentControl_Disposed);
            }
            Dispose();
        }

        /// <summary>
        /// wird aufgerufen wenn das Objekt disposed ist
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void object_Disposed(object sender, System.EventArgs e)
        {
            this.UnRegisterObject(sender);
        }

        /// <summary>
        /// remove provider from control
        /// </summary>
        /// <param name="pObject">Control</param>
        protected void UnRegisterObject(object pObject)
        {
            try
            {
                if (pObject == null)
                    return;
                // Unknown objects are ignored, but the finally block still runs.
                if (m_properties.ContainsKey(pObject))
                {
                    m_properties.Remove(pObject);
                    if (pObject is Control)
                        ((Control)pObject).Disposed -= new EventHandler(this.object_Disposed);
                }
            }
            finally
            {
                // When the last extended object is removed, the extender disposes itself, so an
                // extender left with no objects does not stay registered. This also applies when
                // the call came from the static UnRegister.
                if (m_properties.Count <= 0)
                {
                    Dispose();
                }
            }
        }

        #endregion Register / UnRegister


        #region Property - Handling

        /// <summary>
        /// adds a property to list
        /// </summary>
        /// <param name="pObject"></param>
        /// <param name="pProperty"></param>
        protected void AddProperty(object pObject, ExtenderProperties pProperty)
        {
            // A duplicate key keeps the first Properties instance, and the passed one is
            // discarded.
            if (!m_properties.ContainsKey(pObject))
            {
                m_properties[pObject] = pProperty;
                this.RegisterObject(pObject);
            }
        }

        /// <summary>
        /// provides a property for a given object
        /// </summary>
        /// <param name="pObject"></param>
        /// <returns></returns>
        protected ExtenderProperties GetProperty(object pObject)
        {
            if (pObject != null)
            {
                if (m_properties.ContainsKey(pObject))
                {
                    return m_properties[pObject];
                }
            }
            return null;
        }

        /// <summary>
        /// check if object exists
        /// </summary>
        /// <param name="pObject">pObject</param>
        /// <returns></returns>
        public bool HasProperty(object pObject)
        {
            if (pObject == null)
                return false;
            if (m_properties.ContainsKey(pObject))
                return true;
            return false;
        }

        /// <summary>
        /// get extended objects
        /// </summary>
        /// <returns></returns>
        public object[] GetProperties()
        {

            // Returns a snapshot, so callers may unregister objects while they iterate over it.
            return new List<object>(m_properties.Keys).ToArray();
        }
        /// <summary>
        /// Base class for the extendor properities
        /// </summary>
        public abstract class ExtenderProperties
        {
        }

        #endregion Property - Handling


        #region Tag - Handling

        /// <summary>
        /// tag object
        /// </summary>
        private object tag = null;
        /// <summary>
        /// tag object
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(false)
        ]
        public object Tag
        {
            get
            {
                return this.tag;
            }
            set
            {
                this.tag = value;
            }
        }

        #endregion Tag - Handling


        #region Static - Members

        /// <summary>
        /// public readonly property PExtenderList 
        /// </summary>
        public static List<ExtenderBaseIG> PExtenderList
        {
            get
            {
                // Returns a copy, so callers cannot change the internal static list.
                return new List<ExtenderBaseIG>(ExtenderBaseIG.extenders);
            }
        }

        /// <summary>
        /// extender list
        /// </summary>
        private static List<ExtenderBaseIG> extenders = new List<ExtenderBaseIG>();

        /// <summary>
        /// remove and clear all references for Extenders
        /// </summary>
        public static void UnRegister(object pObject)
        {
            // Copied because UnRegisterObject can dispose an extender, which then removes itself
            // from the static list during the loop.
            ArrayList list = new ArrayList(ExtenderBaseIG.extenders);
            foreach (ExtenderBaseIG extender in list)
            {
                try
                {
                    if (extender.HasProperty(pObject))
                    {
                        extender.UnRegisterObject(pObject);
                    }
                }
                catch
                {
                }
            }
        }

        #endregion Static - Members
    }

    #endregion ExtenderBaseIG


    #region IconTypeEditor

    /// <summary>
    /// IconTypeEditor
    /// </summary>
    public class IconTypeEditor : UITypeEditor
    {
        private IWindowsFormsEditorService editorService;

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // When the designer offers no editor service, the value comes back unchanged and no
            // dialog is shown.
            this.editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (editorService == null)
            {
                return value;
            }

            // Throws if value is null, because ToString is called on it without a check.
            string temp = ImageListIG.PInstance.Show(value.ToString(), true);

            return temp.Trim();
        }
    }

    #endregion

    #region ImageExtender

    /// <summary>
    /// Extender class for ImageList Provide Properey "ImageKeyIG"
    /// </summary>
    [
    ProvideProperty("ImageKeyIG", typeof(System.ComponentModel.Component)),
    ToolboxItem(true),
    System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.Control))
    ]
    public class ImageExtender : ExtenderBaseIG, System.ComponentModel.IExtenderProvider
    {
        /// <summary>
        /// constructor with parent control
        /// </summary>
        public ImageExtender(System.Windows.Forms.Control pControl)
            : base(pControl)
        {
        }

        /// <summary>
        /// ExtenderBase
        /// </summary>
        /// <param name="pParent">pParent</param>
        public ImageExtender(System.ComponentModel.IContainer pParent)
            : base(pParent)
        {
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// default property 
        /// </summary>
        public Properties this[object o]
        {
            get
            {
                // Reading through the indexer creates and registers an entry for an unknown
                // object. Even a plain get therefore subscribes to the control's Disposed event
                // and may add this extender to the static list.
                return EnsureExists(o);
            }
            set
            {
                // The assigned value only replaces the local variable, so the stored Properties
                // instance stays the same. Only the entry-creating side effect of EnsureExists has
                // any effect.
                Properties k = this.EnsureExists(o);
                k = value;
            }
        }

        /// <summary>
        /// EnsureExists
        /// </summary>
        /// <param name="pKey">pKey</param>
        /// <returns></returns>
        private Properties EnsureExists(object pKey)
        {
            // check 
            if (!HasProperty(pKey))
            {
                this.AddProperty(pKey, new Properties(pKey));
            }
            return (Properties)this.GetProperty(pKey);
        }

        /// <summary>
        /// Get the ImageKeyIG For the control asking for information - used as a clue for the main control
        /// </summary>
        /// <param name="c">c</param>
        /// <returns></returns>
        [
       DefaultValue(typeof(string), ""),
       Editor(typeof(IconTypeEditor), typeof(UITypeEditor))
       ]
        public string GetImageKeyIG(System.ComponentModel.Component c)
        {
            return this[c].ImageKeyIG;
        }

        /// <summary>
        /// SetImageKeyIG
        /// </summary>
        /// <param name="c">c</param>
        /// <param name="pImageKey">pImageKey</param>
        public void SetImageKeyIG(System.ComponentModel.Component c, string pImageKey)
        {
            // check
            if (pImageKey == null)
                pImageKey = "";

            // set image key
            this[c].ImageKeyIG = pImageKey;

            // The lookup and message box run only at design time and only for a non-empty key. At
            // runtime a missing image still reaches SetIGImage.
            if ((pImageKey != "") && (DesignModeCheck.PDesignMode))
            {
                Image image = ImageListIG.PInstance.GetImageForName(pImageKey);

                // check if received
                if (image == null)
                {
                    string message = "\nImage not found: " + pImageKey + " for " + c.GetType().Name;

                    if (c is System.Windows.Forms.Control)
                    {
                        message += ": " + ((System.Windows.Forms.Control)c).Name;
                    }
                    if (c is System.Windows.Forms.ToolStripItem)
                    {
                        message += ": " + ((System.Windows.Forms.ToolStripItem)c).Name;
                    }
                    System.Console.WriteLine(message);
                    System.Windows.Forms.MessageBox.Show(message);
                    // When the image is missing, the key stays stored on the Properties entry but
                    // is not applied to the component.
                    return;
                }
            }

            // set image
            CommonHelper.SetIGImage(c, pImageKey);
        }


        /// <summary>
        /// ShouldSerializeRestoreImageIG
        /// </summary>
        /// <param name="c">c</param>
        /// <returns></returns>
        private bool ShouldSerializeRestoreImageIG(System.ComponentModel.Component c)
        {
            // Returns true when the key is empty and false when it is filled.
            if (!StringHandler.IsFilled(this[c].ImageKeyIG))
                return true;
            return false;
        }

        /// <summary>
        /// ResetRestoreImageKeyIG
        /// </summary>
        /// <param name="c">c</param>
        private void ResetRestoreImageKeyIG(System.ComponentModel.Component c)
        {
            this[c].ImageKeyIG = "";
        }

        /// <summary>
        /// CanExtend
        /// </summary>
        /// <param name="o">o</param>
        /// <returns></returns>
        bool System.ComponentModel.IExtenderProvider.CanExtend(object o)
        {
            // Looks for Image first, then Icon, then ImageKey. Any one of them is enough. The
            // flags also match non-public and static members.
            System.Reflection.PropertyInfo pi = o.GetType().GetProperty("Image", bflags);
            // if not found look for icon
            if (pi == null)
                pi = o.GetType().GetProperty("Icon", bflags);
            // if not found look for image key
            if (pi == null)
                pi = o.GetType().GetProperty("ImageKey", bflags);

            // if nothing found return false
            if (pi == null)
                return false;

            if (o is System.Windows.Forms.ToolStrip)
            {
                // A ToolStrip that has its own ImageList is left to ImageListExtender and is not
                // offered ImageKeyIG.
                if (((System.Windows.Forms.ToolStrip)o).ImageList != null)
                    return false;
            }

            // return
            return true;
        }

        /// <summary>
        /// Reflection binding flags
        /// </summary>
        private BindingFlags bflags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;
        /// <summary>
        /// Properties for using App 
        /// </summary>
        public class Properties : ExtenderProperties
        {
            /// <summary>
            /// "" - Imagekey of control
            /// </summary>
            public string ImageKeyIG = "";

            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="o"></param>
            public Properties(object o)
            {
            }
        }
    }

    #endregion ImageExtender

    #region ImageListEditor

    /// <summary>
    /// ImageListEditor
    /// </summary>
    public class ImageListEditor : UITypeEditor
    {
        private IWindowsFormsEditorService editorService;

        /// <summary>
        /// GetEditStyle
        /// </summary>
        /// <param name="context">context</param>
        /// <returns></returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// EditValue
        /// </summary>
        /// <param name="context">context</param>
        /// <param name="provider">provider</param>
        /// <param name="value">value</param>
        /// <returns></returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            this.editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (editorService == null)
            {
                return value;
            }

            // find image list
            ImageList imageList = null;
            // An item's image list is taken from its current parent strip. When there is no parent
            // or the parent has no list, the value comes back unchanged without showing a dialog.
            if (context.Instance is System.Windows.Forms.ToolStrip)
            {
                imageList = ((System.Windows.Forms.ToolStrip)context.Instance).ImageList;
            }
            if (context.Instance is System.Windows.Forms.ToolStripItem)
            {
                System.Windows.Forms.ToolStrip parent = ((System.Windows.Forms.ToolStripItem)context.Instance).GetCurrentParent();
                if (parent != null)
                {
                    imageList = parent.ImageList;
                }
            }

            if (imageList == null)
            {
                return value;
            }

            // create new image list dialog
            ImageListIG pImageList = new ImageListIG(imageList);
            // Passes false where IconTypeEditor passes true, and uses a dialog built on this
            // strip's list instead of the shared instance.
            string temp = pImageList.Show(value.ToString(), false);

            return temp.Trim();
        }
    }

    #endregion

    #region ImageListExtender

    /// <summary>
    /// Extender class for ImageList Provide Properey "ImageListIG" and "ImageKeyIG"
    /// </summary>
    [
    ProvideProperty("ImageList", typeof(System.ComponentModel.Component)),
    ProvideProperty("ImageKey", typeof(System.ComponentModel.Component)),
    ToolboxItem(true),
    System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.Control))
    ]
    public class ImageListExtender : System.ComponentModel.Component, System.ComponentModel.IExtenderProvider
    {
        /// <summary>
        /// Dispose binder - remove all things
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }



        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// default constructor
        /// </summary>
        public ImageListExtender()
        {
        }

        /// <summary>
        /// Constructor in form designer
        /// </summary>
        /// <param name="parent">parent</param>
        public ImageListExtender(IContainer parent)
            : this()
        {
            try
            {
                parent.Add(this);
                InitializeComponent();
            }
            catch (Exception x)
            {
                LoggerIG.FatalEx(this, x);
            }
        }


        #region Get/Set for Controls

        /// <summary>
        /// Get the ImageListIG For the control asking for information - used as a clue for the main control
        /// </summary>
        /// <param name="c">Component</param>
        /// <returns>the suggested ImageList for the given component</returns>
        [
         DefaultValue(typeof(System.Windows.Forms.ImageList), null)
        ]
        public System.Windows.Forms.ImageList GetImageList(System.ComponentModel.Component c)
        {
            if (c is System.Windows.Forms.ToolStrip)
            {
                return ((System.Windows.Forms.ToolStrip)c).ImageList;
            }
            if (c is System.Windows.Forms.ToolStripItem)
            {
                System.Windows.Forms.ToolStrip parent = ((System.Windows.Forms.ToolStripItem)c).GetCurrentParent();
                if (parent != null)
                {
                    return parent.ImageList;
                }
            }

            return null;
        }

        /// <summary>
        /// SetImageList
        /// </summary>
        /// <param name="c">c</param>
        /// <param name="pImageList">pImageList</param>
        public void SetImageList(System.ComponentModel.Component c, System.Windows.Forms.ImageList pImageList)
        {
            // Only a ToolStrip can receive a list. For items the setter does nothing, because
            // their list is always read from the parent.
            if (c is System.Windows.Forms.ToolStrip)
            {
                ((System.Windows.Forms.ToolStrip)c).ImageList = pImageList;
            }
        }

        /// <summary>
        /// Get the ImageKeyIG For the control asking for information - used as a clue for the main control
        /// </summary>
        /// <param name="c">c</param>
        /// <returns></returns>
        [
       DefaultValue(typeof(string), ""),
       Editor(typeof(ImageListEditor), typeof(UITypeEditor))
       ]
        public string GetImageKey(System.ComponentModel.Component c)
        {
            if (c is System.Windows.Forms.ToolStripItem)
            {
                return ((System.Windows.Forms.ToolStripItem)c).ImageKey;
            }
            // Non-item components report an empty key, which matches the DefaultValue, so nothing
            // is serialized for them.
            return "";
        }

        /// <summary>
        /// Set ImageKeyIG
        /// </summary>
        /// <param name="c">Component</param>
        /// <param name="pImageKey">string</param>
        public void SetImageKey(System.ComponentModel.Component c, string pImageKey)
        {
            try
            {
                // set image key
                if (pImageKey == null)
                    pImageKey = "";

                if (c is System.Windows.Forms.ToolStripItem)
                {
                    System.Windows.Forms.ToolStripItem m = (System.Windows.Forms.ToolStripItem)c;
                    // The key is assigned before the check, so a key that is not in the list is
                    // still stored and only reported by a message box.
                    m.ImageKey = pImageKey;

                    if ((DesignModeCheck.PDesignMode) &&
                        (StringHandler.IsFilled(pImageKey)))
                    {
                        System.Windows.Forms.ImageList i = GetImageList(c);
                        if (i != null)
                        {
                            if (!i.Images.ContainsKey(pImageKey))
                            {
                                System.Windows.Forms.MessageBox.Show("Image\n\n'" + pImageKey + "'\n\n for ToolStripItem:\n'" + m.Name + "'\nnot found");
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// CanExtend
        /// </summary>
        /// <param name="o">o</param>
        /// <returns></returns>
        bool System.ComponentModel.IExtenderProvider.CanExtend(object o)
        {
            // return on possible Menu Control
            if (
                (o is System.Windows.Forms.ToolStrip) ||
                (o is System.Windows.Forms.ToolStripButton) ||
                (o is System.Windows.Forms.ToolStripSplitButton) ||
                (o is System.Windows.Forms.ToolStripDropDownButton) ||
                (o is System.Windows.Forms.ToolStripLabel)
               )
            {
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }

    #endregion ImageListExtender

    #region TitleOrTextExtender

    /// <summary>
    /// Extender class
    /// </summary>
    [
    ProvideProperty("TitleOrTextKey", typeof(System.ComponentModel.Component)),
    ProvideProperty("TitleOrTextKeyStyle", typeof(System.ComponentModel.Component)),
    ToolboxItem(true),
    System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.Control))
    ]
    public class TitleOrTextExtender : ExtenderBaseIG, System.ComponentModel.IExtenderProvider
    {
        /// <summary>
        /// constructor with parent control
        /// </summary>
        /// <param name="pControl">pControl</param>
        public TitleOrTextExtender(System.Windows.Forms.Control pControl)
            : base(pControl)
        {
        }

        /// <summary>
        /// ExtenderBase
        /// </summary>
        /// <param name="pParent">pParent</param>
        public TitleOrTextExtender(System.ComponentModel.IContainer pParent)
            : base(pParent)
        {
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Exceptions from the base Dispose are swallowed here. ImageExtender lets them
            // propagate.
            try
            {
                base.Dispose(disposing);
            }
            catch
            {
            }
        }

        /// <summary>
        /// default property 
        /// </summary>
        public Properties this[object o]
        {
            get
            {
                return EnsureExists(o);
            }
            set
            {
                Properties k = this.EnsureExists(o);
                k = value;
            }
        }

        /// <summary>
        /// Reflection binding flags
        /// </summary>
        private BindingFlags bflags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

        /// <summary>
        /// EnsureExists
        /// </summary>
        /// <param name="pKey">pKey</param>
        /// <returns></returns>
        private Properties EnsureExists(object pKey)
        {
            // check 
            if (!HasProperty(pKey))
            {
                this.AddProperty(pKey, new Properties(pKey));
            }
            return (Properties)this.GetProperty(pKey);
        }

        #region Get/Set for Controls

        /// <summary>
        /// Get the TextOrTitleKey For the control asking for information - used as a clue for the main control
        /// </summary>
        /// <param name="c">c</param>
        /// <returns></returns>
        [
        DefaultValue(typeof(string), ""),
        Editor(typeof(TitleOrTextTypeEditor), typeof(UITypeEditor))
        ]
        public string GetTitleOrTextKey(System.ComponentModel.Component c)
        {
            return this[c].TitleOrTextKey;
        }

        /// <summary>
        /// Set TitleOrTextKey
        /// </summary>
        /// <param name="c">c</param>
        /// <param name="pKey">pKey</param>
        public void SetTitleOrTextKey(System.ComponentModel.Component c, string pKey)
        {
            try
            {
                // check
                if (pKey == null)
                    pKey = "";

                #region set design mode text
                // This design-time block is empty, so the catch below can only be reached by code
                // placed here later.
                if ((pKey.Length > 0) &&
                    (DesignModeCheck.PDesignMode))
                {
                }
                #endregion
            }
            catch (Exception x)
            {
                string type = "";
                if (c is System.Windows.Forms.Control)
                {
                    type = ((System.Windows.Forms.Control)c).Name;
                }
                string text = "\nType: " + c.GetType().ToString() + " Name: " + type;

                System.Console.WriteLine(x.ToString() + text);
                System.Windows.Forms.MessageBox.Show(x.ToString() + text);
            }

            // Runs after the try/catch, so the key is always stored and applied even when an error
            // was shown.
            this[c].TitleOrTextKey = pKey;
            // The current text or title of the component is passed along together with the stored
            // style.
            CommonHelper.SetTextOrTitle(c, pKey, CommonHelper.GetTextOrTitle(c), this[c].TitleOrTextKeyStyle);
        }


        /// <summary>
        /// ShouldSerializeRestoreTitleOrTextKey
        /// </summary>
        /// <param name="c">c</param>
        /// <returns></returns>
        private bool ShouldSerializeRestoreTitleOrTextKey(System.ComponentModel.Component c)
        {
            if (!StringHandler.IsFilled(this[c].TitleOrTextKey))
                return true;
            return false;
        }

        /// <summary>
        /// ResetRestoreTitleOrTextKey
        /// </summary>
        /// <param name="c">c</param>
        private void ResetRestoreTitleOrTextKey(System.ComponentModel.Component c)
        {
            this[c].TitleOrTextKey = "";
        }




        /// <summary>
        /// Get the TitleOrTextKeyStyle For the control asking for information - used as a clue for the main control
        /// </summary>
        /// <param name="c">c</param>
        /// <returns></returns>
        [
        DefaultValue(typeof(StringStyle), "None")
        ]
        public StringStyle GetTitleOrTextKeyStyle(System.ComponentModel.Component c)
        {
            return this[c].TitleOrTextKeyStyle;
        }

        /// <summary>
        /// Set TitleOrTextKeyStyle
        /// </summary>
        /// <param name="c">c</param>
        /// <param name="pCaptionStyle">pCaptionStyle</param>
        public void SetTitleOrTextKeyStyle(System.ComponentModel.Component c, StringStyle pCaptionStyle)
        {
            try
            {
                if (DesignModeCheck.PDesignMode)
                {
                }
            }
            catch (Exception x)
            {
                string text = "\nType: " + c.GetType().ToString();

                System.Console.WriteLine(x.ToString() + text);
                System.Windows.Forms.MessageBox.Show(x.ToString() + text);
            }

            this[c].TitleOrTextKeyStyle = pCaptionStyle;
            // Reapplies the key so the new style takes effect before the style adjustment below.
            this.SetTitleOrTextKey(c, this[c].TitleOrTextKey);
            // The style is applied to the current text again only when the resource lookup gives
            // something other than the key itself, so keys without a resource entry keep their
            // text.
            if ((!this[c].TitleOrTextKey.Equals(ResourceManagerIG.GetString(this[c].TitleOrTextKey))))
            {
                CommonHelper.SetTextOrTitle(c, StringHandler.GetString(CommonHelper.GetTextOrTitle(c), pCaptionStyle));
            }
        }


        /// <summary>
        /// ShouldSerializeRestoreTitleOrTextKeyStyle
        /// </summary>
        /// <param name="c">c</param>
        /// <returns></returns>
        private bool ShouldSerializeRestoreTitleOrTextKeyStyle(System.ComponentModel.Component c)
        {
            if (!StringHandler.IsFilled(this[c].TitleOrTextKey))
                return true;
            return false;
        }

        /// <summary>
        /// ResetRestoreTitleOrTextKeyStyle
        /// </summary>
        /// <param name="c">c</param>
        private void ResetRestoreTitleOrTextKeyStyle(System.ComponentModel.Component c)
        {
            this[c].TitleOrTextKeyStyle = StringStyle.None;
        }

        /// <summary>
        /// CanExtend
        /// </summary>
        /// <param name="o">o</param>
        /// <returns></returns>
        bool System.ComponentModel.IExtenderProvider.CanExtend(object o)
        {
            // Other extender providers are excluded so that extenders do not extend each other.
            if (o is System.ComponentModel.IExtenderProvider)
                return false;

            if (o is System.ComponentModel.Component)
            {
                System.Reflection.PropertyInfo pi = null;
                // A component qualifies if it has a Text, Title or HeaderText property. Unlike
                // ImageExtender, static members are not searched here.
                pi = o.GetType().GetProperty("Text", bflags);
                // if not found look for title
                if (pi == null)
                    pi = o.GetType().GetProperty("Title", bflags);
                // if not found look for header text
                if (pi == null)
                    pi = o.GetType().GetProperty("HeaderText", bflags);

                if (pi != null)
                {
                    return true;
                }
            }
            // return
            return false;
        }
        #endregion Get/Set for Controls

        /// <summary>
        /// RefreshText
        /// </summary>
        /// <param name="pObject"></param>
        public void RefreshText(object pObject)
        {
            if (this.HasProperty(pObject))
            {
                // This cast throws for non-Component objects. Such objects can only get here
                // through the public indexer, since CanExtend accepts Components only.
                this.SetTitleOrTextKey((System.ComponentModel.Component)pObject, this[pObject].TitleOrTextKey);
                this.SetTitleOrTextKeyStyle((System.ComponentModel.Component)pObject, this[pObject].TitleOrTextKeyStyle);
            }
        }

        /// <summary>
        /// RefreshText
        /// </summary>
        public void RefreshTexte()
        {
            // Iterates a snapshot, and each object is wrapped in its own try, so one failing
            // component does not stop the refresh of the others.
            foreach (object o in this.GetProperties())
            {
                try
                {
                    this.SetTitleOrTextKey((System.ComponentModel.Component)o, this[o].TitleOrTextKey);
                    this.SetTitleOrTextKeyStyle((System.ComponentModel.Component)o, this[o].TitleOrTextKeyStyle);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Properties for using App 
        /// </summary>
        public class Properties : ExtenderProperties
        {
            /// <summary>
            /// "" - TitleOrTextKey For this control - used as a clue for the main control
            /// </summary>
            public string TitleOrTextKey = "";

            /// <summary>
            /// style of the title or text
            /// </summary>
            public StringStyle TitleOrTextKeyStyle = StringStyle.None;

            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="o"></param>
            public Properties(object o)
            {
            }
        }
    }

    #endregion

    #region TextOrTitleEditor

    /// <summary>
    /// TitleOrTextTypeEditor
    /// </summary>
    public class TitleOrTextTypeEditor : UITypeEditor
    {
        private IWindowsFormsEditorService editorService;

        /// <summary>
        /// GetEditStyle
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// EditValue
        /// </summary>
        /// <param name="context"></param>
        /// <param name="provider"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            this.editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (editorService == null)
            {
                return value;
            }

            // Throws if value is null, because ToString is called on it without a check.
            string retVal = ResourceManagerIG.ShowDesignTimeCaption(value.ToString());
            return retVal.Trim();
        }
    }
    #endregion
}
