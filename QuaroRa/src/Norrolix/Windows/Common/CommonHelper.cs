/*
 * Static Windows Forms helpers that work on arbitrary controls and menu items, mostly through
 * reflection. Captions are resolved through ResourceManagerIG and written to the first writable
 * Title, Text or HeaderText property; images go to an Image or Icon property; private fields,
 * properties and methods can be read, written or invoked by name. The tree helpers build on the
 * private recursive GetAllControls, which lists descendants children-first with the start control
 * last, and on GetAllParentControls, which lists ancestors nearest-first.
 * SuspendLayout/ResumeLayout, GetFocusedControl, SetSeparatorVisibility and SetTabPageForControl
 * all work from those lists. A shared Windows Forms timer drives a working-set trimmer that fires
 * first after 5 seconds and then re-arms itself at 30 seconds.
 */
using System;
using System.Data;
using System.Reflection;
using System.Drawing;
using Ch.QuaroRa;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Common
{
    /// <summary>
    /// Holds only static members; the single piece of shared state is the memory timer, so the
    /// class needs no instance and no setup call.
    /// </summary>
    public class CommonHelper
    {
        #region Fields (3) 

        /// <summary>
        /// Lookup flags for the caption accessors: instance properties of any visibility, so
        /// non-public Title/Text/HeaderText members are matched too.
        /// </summary>
        private static BindingFlags bflags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy;

        public static bool disableGC = false;
        /// <summary>
        /// The one timer behind the memory reducer; it stays null until the first start and is set
        /// back to null by a shutdown stop, so the next start builds a fresh one.
        /// </summary>
        private static Timer memoryTimer = null;

        #endregion Fields 

        #region Methods 

        #region-->SetTextOrTitle
        /// <summary>
        /// Resolves a caption for pKey, writes it to pObject and returns the text it settled on. If
        /// pKey is not filled, nothing is written and null is returned. Example: the resource
        /// yields "Save" for key "btnSave" while pText is "Speichern", so "Save" is written and
        /// returned.
        /// </summary>
        public static string SetTextOrTitle(object pObject, string pKey, string pText, StringStyle pStyle)
        {
            string vResource = null;

            //Es kann auch gar nichts gesetzt werden, wenn wir im DesignMode sind!
            bool vDoAction = true;

            if (StringHandler.IsFilled(pKey))
            {
                //versuchen von der Resource den Namen zu holen
                try
                {
                    // The resource lookup can throw; the catch leaves vResource null, which is
                    // treated the same as a missing resource.
                    vResource = ResourceManagerIG.GetString(pKey,
                        pStyle, (string)null);
                }
                catch
                {
                    // Wenn eine Exception auftritt, ist aus der Resource die
                    // Variable nicht ermittelbar.
                }

                // Wenn die Resource-Prüfung keinen Wert ermittelt hat, verwenden wir die Variable pText
                if (vResource == null
                    || (vResource != null &&
                        vResource.Equals(pKey)))
                {
                    //Im Designer darf keine PropertyInfo gesetzt werden, weil wir
                    //im Designer nicht die Resource-Infos haben
                    if (DesignModeCheck.PDesignMode)
                    {
                        // The design-mode block applies only when the resource lookup failed. A
                        // resolved resource is still written in design mode.
                        vDoAction = false;
                    }

                    // text ist an sich nicht notwendig, weil der Key genommen wird.
                    // Im Zuge der Weiterentwicklung haben wir aber noch den Text mit geschickt
                    // Dieser könnte selbst als Key funktionieren.
                    vResource = null;
                    // Example: the key comes back unchanged and pText is "Speichern", so the
                    // result is "Speichern". It equals pText, so the final check skips the write
                    // and just returns it.
                    if (StringHandler.IsFilled(pText))
                    {
                        vResource = pText;
                    }
                }

                // The key itself is the last fallback. Example: no resource and an empty pText
                // give vResource "btnSave", which is then written as the caption.
                if (vResource == null && StringHandler.IsFilled(pKey))
                {
                    vResource = pKey;
                }

                // The write is skipped when the result equals pText, which the caller presumably
                // already set; this avoids a redundant reflective set.
                if (vDoAction && StringHandler.IsFilled(vResource) &&
                    !vResource.Equals(pText))
                {
                    SetTextOrTitle(pObject, vResource);
                }
            }

            return vResource;
        }

        #endregion

        #region-->GetTextOrTitle
        /// <summary>
        /// Reads the caption from the first readable property among Title, Text and HeaderText, in
        /// that order. Null input and a disposed ToolStripTextBox give "". No matching property, a
        /// null value or a reflection exception gives null. Callers must therefore handle both ""
        /// and null.
        /// </summary>
        public static string GetTextOrTitle(object pObject)
        {
            if (pObject == null)
            {
                return "";
            }
            else if (pObject is ToolStripTextBox &&
                ((ToolStripTextBox)pObject).IsDisposed)
            {
                //wenn das Control disposed ist, holen wir den Caption nicht mehr
                return "";
            }

            PropertyInfo pi = null;
            object vObject = null;

            try
            {
                // A Title property that exists but cannot be read does not stop the search; the
                // code moves on to Text, and then to HeaderText.
                pi = pObject.GetType().GetProperty("Title", bflags);
                if (pi != null && pi.CanRead)
                {
                    vObject = pi.GetValue(pObject, null);
                }
                else
                {
                    pi = pObject.GetType().GetProperty("Text", bflags);
                    if (pi != null && pi.CanRead)
                    {
                        vObject = pi.GetValue(pObject, null);
                    }
                    else
                    {
                        pi = pObject.GetType().GetProperty("HeaderText", bflags);
                        if (pi != null && pi.CanRead)
                        {
                            vObject = pi.GetValue(pObject, null);
                        }
                    }
                }
            }
            catch
            { }

            if (vObject != null)
            {
                return vObject.ToString();
            }
            else
                return null;
        }

        #endregion

        #region-->SetTextOrTitle
        /// <summary>
        /// Writes pText to the first writable property among Title, Text and HeaderText. A
        /// read-only Title falls through to Text. A null object, no matching property or any
        /// reflection exception, such as an ambiguous match, leaves the object unchanged with no
        /// error.
        /// </summary>
        public static void SetTextOrTitle(object pObject, string pText)
        {
            if (pObject == null)
            {
                return;
            }

            PropertyInfo pi = null;

            try
            {
                pi = pObject.GetType().GetProperty("Title", bflags);
                if (pi != null && pi.CanWrite)
                {
                    pi.SetValue(pObject, pText, null);
                }
                else
                {
                    pi = pObject.GetType().GetProperty("Text", bflags);
                    if (pi != null && pi.CanWrite)
                    {
                        pi.SetValue(pObject, pText, null);
                    }
                    else
                    {
                        pi = pObject.GetType().GetProperty("HeaderText", bflags);
                        if (pi != null && pi.CanWrite)
                        {
                            pi.SetValue(pObject, pText, null);
                        }
                    }
                }
            }
            catch
            { }
        }

        #endregion

        #region-->SetTextOrTitleByKey
        /// <summary>
        /// Unlike the four-argument overload, this writes whatever ResourceManagerIG returns for
        /// the key, with no fallback text and no design-mode check.
        /// </summary>
        public static void SetTextOrTitleByKey(object pObject, string pCaptionKey)
        {
            SetTextOrTitle(pObject, ResourceManagerIG.GetString(pCaptionKey));
        }

        #endregion

        public static void SetIGImage(object pObject, IconTyp pIconTyp)
        {
            // Passes the enum member's name as the image key, so each IconTyp name must match a
            // name known to ImageListIG.
            SetIGImage(pObject, pIconTyp.ToString());
        }

        /// <summary>
        /// Tab pages take the name as their ImageKey. Any other object gets the named image from
        /// ImageListIG, or null for an empty name, through the Image overload.
        /// </summary>
        public static void SetIGImage(object pObject, string pIconTyp)
        {
            if (pObject is TabPage)
            {
                // Die Image beim TabPage kann null sein -- im Gegenteil, bei uns ist es
                // die Regel, daß sie null zuerst ist, sonst wird das AppIcon genommen. Das AppIcon haben
                // wir als Familiy-Icon im IconBuilder drinnen. Da der Developer nicht ohne weiteres das
                // FamilyIcon wechseln kann, als als Ausweg für einzelne Tabs das Icon löschen.
                try
                {
                    TabPage vTabPage = (TabPage)pObject;
                    // An empty or null key is written as well, which clears the page's image, as
                    // the comment above describes.
                    vTabPage.ImageKey = pIconTyp;
                }
                catch
                {
                    // hier ist was passiert
                }
            }
            else
            {
                Image vIcon = null;
                if (StringHandler.IsFilled(pIconTyp))
                {
                    vIcon = ImageListIG.PInstance.GetImageForName(pIconTyp);
                }

                SetIGImage(pObject, vIcon);
            }
        }

        /// <summary>
        /// Resolves the image by index in ImageListIG and then takes the same Image/Icon path as
        /// the name overload.
        /// </summary>
        public static void SetIGImage(object pObject, int pImageIndex)
        {
            Image pImage = ImageListIG.PInstance.GetImageForIndex(pImageIndex);
            SetIGImage(pObject, pImage);
        }

        /// <summary>
        /// pObject must not be null, since GetType is called on it directly. An Image property gets
        /// the image as is, and exceptions from that set propagate. Only when there is no Image
        /// property is an Icon property tried, with a converted icon and all exceptions swallowed.
        /// </summary>
        public static void SetIGImage(object pObject, Image pImage)
        {
            // This local set shadows the class field and also adds Static, so a static Image or
            // Icon property on the type can be matched here as well.
            BindingFlags bflags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;

            PropertyInfo pi = pObject.GetType().GetProperty("Image", bflags);
            if (pi != null)
            {
                pi.SetValue(pObject, pImage, null);
            }
            else
            {
                pi = pObject.GetType().GetProperty("Icon", bflags);
                if (pi != null)
                {
                    try
                    {
                        Icon pNewIcon = ImageListIG.GetIcon(pImage);
                        pi.SetValue(pObject, pNewIcon, null);
                    }
                    catch
                    { }
                }
            }
        }

        #region-->SuspendLayout
        /// <summary>
        /// Tidies separators in every strip below pControl; the start control itself is not
        /// checked. MenuStrip and ContextMenuStrip derive from ToolStrip, so such a strip passes
        /// through two of the checks below. The pass gives the same result each time, so the repeat
        /// changes nothing.
        /// </summary>
        public static void SetSeparatorVisibility(Control pControl)
        {
            if (pControl == null)
            {
                return;
            }

            List<Control> vAllControls = GetAllControls(pControl, false);
            foreach (Control vControl in vAllControls)
            {
                //Control kann auch ein ToolStripPanel sein
                if (vControl is MenuStrip)
                {
                    SetSeparatorVisibility((MenuStrip)vControl);
                }

                if (vControl is ToolStrip)
                {
                    SetSeparatorVisibility((ToolStrip)vControl);
                }

                if (vControl is ContextMenuStrip)
                {
                    SetSeparatorVisibility((ContextMenuStrip)vControl);
                }
            }
        }

        public static void SetSeparatorVisibility(MenuStrip pMenuStrip)
        {
            if (pMenuStrip == null)
            {
                return;
            }

            SetSeparatorVisibility(pMenuStrip.Items);
        }

        public static void SetSeparatorVisibility(ToolStrip pToolStrip)
        {
            if (pToolStrip == null)
            {
                return;
            }

            SetSeparatorVisibility(pToolStrip.Items);
        }

        public static void SetSeparatorVisibility(ContextMenuStrip pMenuStrip)
        {
            if (pMenuStrip == null)
            {
                return;
            }

            SetSeparatorVisibility(pMenuStrip.Items);
        }

        /// <summary>
        /// Hides separators that would show at the start, right after another visible separator, or
        /// at the end. Drop-downs are handled first by recursion. Example: [Sep, A, Sep, Sep,
        /// hidden B, Sep] keeps only A and one separator in the scan, and that separator is then
        /// hidden as the trailing one, so only A shows.
        /// </summary>
        public static void SetSeparatorVisibility(ToolStripItemCollection pItems)
        {
            ArrayList vToLookAt = new ArrayList();

            // Separators are collected whatever their current state, because their availability is
            // recomputed. Other items count only if available, so hidden items never separate two
            // separators.
            foreach (ToolStripItem vItem in pItems)
            {
                if (vItem is ToolStripMenuItem)
                {
                    SetSeparatorVisibility(((ToolStripMenuItem)vItem).DropDownItems);
                }

                if (vItem is ToolStripSeparator)
                {
                    vToLookAt.Add(vItem);
                }
                else if (vItem.Available)
                {
                    vToLookAt.Add(vItem);
                }
            }

            bool vLastItemIsNotSeparator = false;
            ToolStripItem vLastItem = null;

            foreach (ToolStripItem vItem in vToLookAt)
            {
                if (!(vItem is ToolStripSeparator))
                {
                    vLastItemIsNotSeparator = true;
                    vLastItem = vItem;
                }
                else
                {
                    if (vItem is ToolStripSeparator)
                    {
                        // A separator stays available only if the item collected just before it
                        // was a non-separator. Leading and back-to-back separators therefore end
                        // up unavailable.
                        vItem.Available = vLastItemIsNotSeparator;
                    }
                    if (vItem.Available)
                    {
                        vLastItem = vItem;
                    }

                    vLastItemIsNotSeparator = false;
                }
            }

            //Search after last
            if (vLastItem is ToolStripSeparator)
            {
                // The last visible item being a separator means nothing follows it, so that
                // trailing separator is hidden too.
                vLastItem.Available = false;
            }
        } 

        /// <summary>
        /// Suspends layout on pControl and every descendant, with no types ignored.
        /// </summary>
        public static void SuspendLayout(Control pControl)
        {
            SuspendLayout(pControl, new Type[0]);
        }
        /// <summary>
        /// Calls SuspendLayout children-first, ending with pControl, and skips Splitters and
        /// controls whose exact type is listed; subclasses of a listed type are still suspended.
        /// GetAllTypes yields an array that fits pIgnoreTypes.
        /// </summary>
        public static void SuspendLayout(Control pControl, Type[] pIgnoreTypes )
        {
            if (pControl == null)
            {
                return;
            }

            ArrayList vIgnores = new ArrayList(pIgnoreTypes);

            List<Control> vAllControls = GetAllControls(pControl, true);
            foreach (Control vControl in vAllControls)
            {
                if (vControl is Splitter)
                {
                    // Nicht machen, der Splitter wird fix auf 6 vom ultraPanel zurückgesetzt
                    continue;
                }

                if (vIgnores.Contains(vControl.GetType() ))
                {
                    continue;
                }

                vControl.SuspendLayout();
            }
        }

        public static void ResumeLayout(Control pControl)
        {
            ResumeLayout(pControl, false);
        }

        /// <summary>
        /// Rebuilds the control list and calls ResumeLayout on every entry. The default order is
        /// children-first with pControl last, and pReverse flips it. This walk has no Splitter skip
        /// and no ignore list, and it only mirrors the suspend pass if the tree has not changed
        /// between the two calls.
        /// </summary>
        public static void ResumeLayout(Control pControl, bool pReverse)
        {
            if (pControl == null)
            {
                return;
            }

            List<Control> vAllControls = GetAllControls(pControl, true);
            if (pReverse)
            {
                //Reverse wieder, damit alle es vom Parent zum Child machen
                vAllControls.Reverse();
            }

            foreach (Control vControl in vAllControls)
            {
                // Wenn das Control nicht SuspendedLayout ist, dann wird auch kein ResumeLayout ausgeführt
                vControl.ResumeLayout();
            }
        }
        #endregion-->SuspendLayout

        #region-->IsMyParent
        /// <summary>
        /// True only if pParentControl is a proper ancestor of pAktControl. A control is not its
        /// own parent, and a null pAktControl gives false.
        /// </summary>
        public static bool IsMyParent(Control pParentControl, Control pAktControl)
        {
            foreach (Control cAll in GetAllParentControls(pAktControl, false))
            {
                if (cAll == pParentControl)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region-->GetFocusedControl
        /// <summary>
        /// Returns the runtime type of each control in input order, keeping duplicates. A null
        /// element throws.
        /// </summary>
        public static Type[] GetAllTypes(Control[] pControls)
        {
            ArrayList vControlsTypes = new ArrayList();

            foreach (Control vCtrl in pControls)
            {
                vControlsTypes.Add(vCtrl.GetType());
            }

            return (Type[])vControlsTypes.ToArray(typeof(Type));
        }

        /// <summary>
        /// Searches the whole subtree, including the start control, children-first, and returns the
        /// first control whose Focused is true, or null.
        /// </summary>
        public static Control GetFocusedControl(Control pParentControl)
        {
            if (pParentControl != null)
            {
                foreach (Control cAll in GetAllControls(pParentControl, true))
                {
                    if (cAll.Focused)
                    {
                        return cAll;
                    }
                }
            }

            return null;
        }

        #endregion

        #region-->GetAllControls
        /// <summary>
        /// Includes the panel's direct children, not the panel itself.
        /// </summary>
        public static List<Control> GetAllControls(Panel pPanel)
        {
            return GetAllControls(pPanel, true);
        }

        public static List<Control> GetAllControls(Panel pPanel, bool pIncludeStartControl)
        {
            return GetAllControls(pPanel, pIncludeStartControl, null);
        }
        public static List<Control> GetAllControls(Panel pPanel, bool pIncludeStartControl, bool pExcludeChildUserControlIG)
        {
            return GetAllControls(pPanel, pIncludeStartControl);
        }

        /// <summary>
        /// Starts at the panel's children, so the panel itself is never listed.
        /// pIncludeStartControl decides only whether each direct child is added; grandchildren are
        /// always added. Exclusions are checked from the grandchildren downward.
        /// </summary>
        public static List<Control> GetAllControls(Panel pPanel, bool pIncludeStartControl, params Control[] pExcludeControls)
        {
            List<Control> vControlsReturn = new List<Control>();

            if (pPanel != null)
            {
                foreach (Control vControl in pPanel.Controls)
                {
                    GetAllControls(vControl, vControlsReturn, pIncludeStartControl, pExcludeControls);
                }
            }

            return vControlsReturn;
        }

        /// <summary>
        /// Flat list of pControl's subtree in children-first order, with pControl last when
        /// requested.
        /// </summary>
        public static List<Control> GetAllControls(Control pControl, bool pIncludeStartControl)
        {
            List<Control> vControlsReturn = new List<Control>();

            GetAllControls(pControl, vControlsReturn, pIncludeStartControl, null);

            return vControlsReturn;
        }

        public static List<Control> GetAllControls(Control pControl, bool pIncludeStartControl, bool pExcludeChildUserControlIG)
        {
            List<Control> vControlsReturn = new List<Control>();

            GetAllControls(pControl, vControlsReturn, pIncludeStartControl, null);

            return vControlsReturn;
        }

        public static List<Control> GetAllControls(Control pControl, bool pIncludeStartControl, params Control[] pExcludeControls)
        {
            List<Control> vControlsReturn = new List<Control>();

            GetAllControls(pControl, vControlsReturn, pIncludeStartControl, pExcludeControls);

            return vControlsReturn;
        }

        /// <summary>
        /// Depth-first post-order walk that appends to pControls. Example: A with children B (child
        /// D) and C gives [D, B, C, A]. An excluded control is skipped together with its whole
        /// subtree. A null pControl adds nothing.
        /// </summary>
        private static void GetAllControls(Control pControl, List<Control> pControls, bool pIncludeStartControl, params Control[] pExcludeControls)
        {
            if( pControl == null )
            {
                return;
            }

            ArrayList vControls = new ArrayList();
            if (pExcludeControls != null && pExcludeControls.Length > 0)
            {
                vControls.AddRange(pExcludeControls);
            }

            foreach (Control vControl in pControl.Controls)
            {
                if (vControls.Contains(vControl))
                {
                    continue;
                }

                // Every nested control is added, whatever the caller's flag; the flag affects only
                // the top-level start control.
                GetAllControls(vControl, pControls, true, pExcludeControls);
            }

            if (pIncludeStartControl)
            {
                // The Contains check keeps the start control from being added twice when the same
                // list is reused across calls.
                if (!pControls.Contains(pControl))
                {
                    pControls.Add(pControl);
                }
            }
        }

        /// <summary>
        /// Walks Parent links upward, nearest first. Example: for a button in a panel on a form it
        /// gives [panel, form], or [button, panel, form] with the start control included.
        /// </summary>
        public static List<Control> GetAllParentControls(Control pControl, bool pIncludeStartControl)
        {
            List<Control> vControlsReturn = new List<Control>();

            if (pControl != null)
            {
                for (Control vControl = pControl.Parent; vControl != null; vControl = vControl.Parent)
                {
                    vControlsReturn.Add(vControl);
                }

                if (pIncludeStartControl)
                {
                    vControlsReturn.Insert(0, pControl);
                }
            }

            return vControlsReturn;
        }

        #endregion

        #region-->GetDefaultReturnValueForType
        /// <summary>
        /// Returns a C# expression, as text, for a default value of pType, matched on the
        /// lower-cased full type name. Unlisted primitives such as Int32 or Int64 fall through to
        /// "-1", and any other unlisted type to "null". A null pType throws.
        /// </summary>
        public static string GetDefaultReturnValueForType(Type pType)
        {
            string vRetVal = "";

            switch (pType.FullName.ToLower())
            {
                case "system.datetime":
                    vRetVal = "System.DateTime.MinValue";
                    break;
                case "system.byte":
                    vRetVal = "new System.Byte()";
                    break;
                case "system.byte[]":
                    vRetVal = "new System.Byte[0]";
                    break;
                case "system.char":
                    vRetVal = "' '";
                    break;
                case "system.decimal":
                    vRetVal = "0";
                    break;
                case "system.double":
                    vRetVal = "0";
                    break;
                case "system.single":
                    vRetVal = "+0";
                    break;
                case "system.boolean":
                    vRetVal = "false";
                    break;
                case "system.drawing.color":
                    vRetVal = "System.Drawing.Color.Empty";
                    break;
                case "system.int16":
                    vRetVal = "0";
                    break;
                case "system.guid":
                    // This expression yields a fresh Guid each time it is evaluated, not an empty
                    // one.
                    vRetVal = "System.Guid.NewGuid()";
                    break;
                case "system.drawing.image":
                    vRetVal = "null";
                    break;
                case "ch.norrolix.services.igkeybase":
                    vRetVal = "null";
                    break;
            }

            if (!(vRetVal.Length > 0))
            {
                if (pType.IsPrimitive)
                    vRetVal = "-1";
                else
                    vRetVal = "null";
            }

            return vRetVal;
        }

        #endregion

        #region-->GetParamOrReturnType
        /// <summary>
        /// Maps common types to their C# keyword, or to a fully qualified name for DateTime and
        /// Guid. Any other type uses Type.ToString with '+' replaced by '.', so a nested type
        /// Ns.Outer+Inner becomes "Ns.Outer.Inner". Unlisted primitives such as uint come out as
        /// "System.UInt32".
        /// </summary>
        public static string GetParamOrReturnType(Type pType)
        {
            string vRetVal;

            if (pType == typeof(long))
            {
                vRetVal = "long";
            }
            else if (pType == typeof(Boolean))
            {
                vRetVal = "bool";
            }
            else if (pType == typeof(DateTime))
            {
                vRetVal = "System.DateTime";
            }
            else if (pType == typeof(Decimal))
            {
                vRetVal = "decimal";
            }
            else if (pType == typeof(Double))
            {
                vRetVal = "double";
            }
            else if (pType == typeof(int))
            {
                vRetVal = "int";
            }
            else if (pType == typeof(Single))
            {
                vRetVal = "float";
            }
            else if (pType == typeof(short))
            {
                vRetVal = "short";
            }
            else if (pType == typeof(byte))
            {
                vRetVal = "byte";
            }
            else if (pType == typeof(Char))
            {
                vRetVal = "char";
            }
            else if (pType == typeof(Guid))
            {
                vRetVal = "System.Guid";
            }
            else if (pType == typeof(byte[]))
            {
                vRetVal = "byte[]";
            }
            else if (pType == typeof(string))
            {
                vRetVal = "string";
            }
            else if (pType == typeof(object))
            {
                vRetVal = "object";
            }
            else if (pType == typeof(void))
            {
                vRetVal = "void";
            }
            else
            {
                vRetVal = pType.ToString().Replace("+", ".");
            }

            return vRetVal;
        }
        #endregion

        #region-->SetTabPageForControl

        /// <summary>
        /// Wraps a single control in a list; the control must not be null, because FindForm is
        /// called on the first entry.
        /// </summary>
        public static void SetTabPageForControl(Control pControl)
        {
            List<Control> vControls = new List<Control>();
            vControls.Add(pControl);
            SetTabPageForControl(vControls);
        }
        public static void SetTabPageForControl(List<Control> pControls)
        {
            SetTabPageForControl(pControls, null);
        }
        /// <summary>
        /// Gives focus to the first control in pControls that can be reached, selecting every tab
        /// page on its way up. The form of the first control defines the search set, so controls on
        /// other forms are skipped. After the first focused control the loop stops; Focus's result
        /// is not checked.
        /// </summary>
        public static void SetTabPageForControl(List<Control> pControls, List<Control> pAllControls)
        {
            if (pControls == null || !(pControls.Count > 0))
            {
                return;
            }

            LoggerIG.Debug(typeof(CommonHelper), "Method: DetermineFocusControl", LoggerIG.Priority.DEBUG);

            Form vParent =
                pControls[0].FindForm();
            if (vParent == null)
            {
                return;
            }

            if (pAllControls == null)
            {
                pAllControls = GetAllControls(vParent, true);
            }

            foreach (Control vActCtrl in pControls)
            {
                #region --Tabs-Finden--
                if (pAllControls.Contains(vActCtrl))
                {
                    Control vFocusedTabPage = null;
                    bool vFocusedParentNotFound = false;
                    // Ancestors arrive nearest first, so a tab page is always met before the tab
                    // control that holds it. Nested tab controls are therefore selected from the
                    // inside out.
                    foreach (Control vParentctrl in GetAllParentControls(vActCtrl, true))
                    {
                        if (vParentctrl.GetType().IsSubclassOf(typeof(TabPage)) ||
                            vParentctrl.GetType().Equals(typeof(TabPage)) ||
                            vParentctrl.GetType().Equals(typeof(Janus.Windows.UI.Tab.UITabPage)) ||
                            vParentctrl.GetType().IsSubclassOf(typeof(Janus.Windows.UI.Tab.UITabPage)) ||
                            (vParentctrl is TabPage))
                        {
                            //TabPage wurde gefunden, nun Parent prüefen auf TabControl
                            vFocusedTabPage = vParentctrl;
                            // Until an enclosing tab control is found, the control counts as
                            // unreachable; if the walk ends in that state it is skipped.
                            vFocusedParentNotFound = true;
                        }
                        else
                        {
                            // Checken, ob AktControl TabControl, das dazugehörige hidden TabPage holen
                            if (
                                vParentctrl.GetType().Equals(typeof(TabControl)) ||
                                vParentctrl.GetType().IsSubclassOf(typeof(TabControl)) ||
                            // Checken, ob AktControl TabControl (Janus), das dazugehörige hidden TabPage holen
                               vParentctrl.GetType().Equals(typeof(Janus.Windows.UI.Tab.UITab)) ||
                               vParentctrl.GetType().IsSubclassOf(typeof(Janus.Windows.UI.Tab.UITab)))
                            {
                                // A tab control reached with no pending page leaves the flag set,
                                // so the control is skipped unless an outer page and tab control
                                // clear it later.
                                vFocusedParentNotFound = true;
                                if (vFocusedTabPage != null)
                                {
                                    if (vParentctrl is TabControl)
                                    {
                                        ((TabControl)vParentctrl).SelectedTab = (TabPage)vFocusedTabPage;
                                    }

                                    if (vParentctrl is Janus.Windows.UI.Tab.UITab)
                                    {
                                        ((Janus.Windows.UI.Tab.UITab)vParentctrl).SelectedTab = (Janus.Windows.UI.Tab.UITabPage)vFocusedTabPage;
                                    }

                                    // The walk goes on outward, so outer tab controls further up
                                    // the chain select their own pages as well.
                                    vFocusedParentNotFound = false;
                                    vFocusedTabPage = null;
                                }
                            }
                        }
                    }

                    // Example: a control in a tab page whose parent is not a tab control ends with
                    // the flag still set, so the next candidate in pControls is tried.
                    if (vFocusedParentNotFound)
                        continue;
                    #endregion

                    vActCtrl.Focus();
                    break;
                }
            }

        }
        #endregion

        #region-->SetChecked, SetGroupChecked
        /// <summary>
        /// Copies the collection into an array and delegates to the array overload.
        /// </summary>
        public static void SetChecked(ToolStripItemCollection pItems, ToolStripItem pCheckedItem)
        {
            List<ToolStripItem> vItems = new List<ToolStripItem>();
            foreach (ToolStripItem item in pItems)
            {
                vItems.Add(item);
            }

            SetChecked(vItems.ToArray(), pCheckedItem);
        }

        /// <summary>
        /// Radio-style check: among ToolStripMenuItems only pCheckedItem ends up checked, and a
        /// null pCheckedItem unchecks all of them. Other item kinds are left unchanged.
        /// </summary>
        public static void SetChecked(ToolStripItem[] pItems, ToolStripItem pCheckedItem)
        {
            foreach (ToolStripItem vItem in pItems)
            {
                if (vItem is ToolStripMenuItem)
                {
                    if (pCheckedItem != null && vItem == pCheckedItem)
                    {
                        ((ToolStripMenuItem)vItem).Checked = true;
                    }
                    else
                    {
                        ((ToolStripMenuItem)vItem).Checked = false;
                    }
                }
            }
        }

        public static void SetGroupChecked(ToolStripItemCollection pItems, ToolStripMenuItem pCheckedItem)
        {
            List<ToolStripItem> vItems = new List<ToolStripItem>();
            foreach (ToolStripItem item in pItems)
            {
                vItems.Add(item);
            }

            SetGroupChecked(vItems.ToArray(), pCheckedItem, false);
        }

        public static void SetGroupChecked(ToolStripItemCollection pItems, ToolStripMenuItem pCheckedItem, bool pAllSame)
        {
            List<ToolStripItem> vItems = new List<ToolStripItem>();
            foreach (ToolStripItem item in pItems)
            {
                vItems.Add(item);
            }

            SetGroupChecked(vItems.ToArray(), pCheckedItem, pAllSame);
        }

        public static void SetGroupChecked(ToolStripItem[] pItems, ToolStripMenuItem pCheckedItem)
        {
            SetGroupChecked(pItems, pCheckedItem, false);
        }

        /// <summary>
        /// Sets every other menu item to the opposite of pCheckedItem's current state, or to the
        /// same state when pAllSame is true. pCheckedItem itself is not changed and must not be
        /// null. Example: pCheckedItem checked gives the others unchecked, and with pAllSame they
        /// are checked.
        /// </summary>
        public static void SetGroupChecked(ToolStripItem[] pItems, ToolStripMenuItem pCheckedItem, bool pAllSame)
        {
            bool vChecked = !pCheckedItem.Checked;
            if (pAllSame)
            {
                vChecked = !vChecked;
            }

            foreach (ToolStripItem vItem in pItems)
            {
                if (vItem is ToolStripMenuItem)
                {
                    if (vItem != pCheckedItem)
                    {
                        ((ToolStripMenuItem)vItem).Checked = vChecked;
                    }
                }
            }
        }
        #endregion

        #region-->SetAvailableMenu
        /// <summary>
        /// Leaves the menu available only if it has at least one available drop-down item; a menu
        /// with no drop-down items is always hidden. The early return keeps the Available = true
        /// set just above.
        /// </summary>
        public static void SetAvailableMenu(ToolStripMenuItem pMenu)
        {
            pMenu.Available = true;

            // Prüfen, ob etwas vorhanden ist, wenn nicht, nicht sichtbar schalten
            if (pMenu.HasDropDownItems)
            {
                foreach (ToolStripItem vItem in pMenu.DropDownItems)
                {
                    if (vItem.Available)
                    {
                        return;
                    }
                }
            }

            pMenu.Available = false;
        }
        #endregion

        #region-->IsOdd, IsEven
        /// <summary>
        /// C# % keeps the sign of the dividend, so -3 % 2 is -1. Testing against 0 rather than 1
        /// keeps negative numbers correct: -3 is odd, -4 is even.
        /// </summary>
        public static bool IsOdd(int pNr)
        {
            bool vBool = ((pNr % 2) == 0);
            return !vBool;
        }

        public static bool IsOdd(long pNr)
        {
            bool vBool = (pNr % 2 == 0);
            return !vBool;
        }

        public static bool IsEven(int pNr)
        {
            return ((pNr % 2) == 0);
        }

        public static bool IsEven(long pNr)
        {
            return (pNr % 2 == 0);
        }
        #endregion

        #region-->DivZero

        /// <summary>
        /// Logs pMessage as fatal for pCaller and then always throws DivideByZeroException, so it
        /// never returns normally. Dividing by a variable rather than a literal 0 keeps the
        /// expression legal C#, and the integer division fails at run time.
        /// </summary>
        public static void DivZero(Type pCaller, string pMessage)
        {
            LoggerIG.Fatal(pCaller, pMessage);

            int vDiv = 0;
            // 100/0 erzeugt eine Exception
            int vResult =
              100 / vDiv;
        }
        #endregion

        #region-->MakePositiv
        /// <summary>
        /// Returns the absolute value. int.MinValue has no positive counterpart: unchecked, the
        /// product wraps back to int.MinValue, and in a checked context it throws
        /// OverflowException.
        /// </summary>
        public static int MakePositiv(int pValue)
        {
            if (pValue < 0)
            {
                return pValue * -1;
            }

            return pValue;

        }
        #endregion

        #region->GetRectangle
        /// <summary>
        /// Builds the rectangle spanned by two opposite corners in any order. Example: (10,5) and
        /// (4,20) give x 4, y 5, width 6, height 15.
        /// </summary>
        public static Rectangle GetRectangle(Point p1, Point p2)
        {
            int x = Math.Min(p1.X, p2.X);
            int y = Math.Min(p1.Y, p2.Y);
            int w = MakePositiv(p1.X - p2.X);
            int h = MakePositiv(p1.Y - p2.Y);
            return new Rectangle(x, y, w, h);
        }

        #endregion

        public static void CallGC()
        {
        }

        /// <summary>
        /// Activates and raises the last form in Application.OpenForms. Nothing happens when no
        /// form is open, and any exception is swallowed.
        /// </summary>
        public static void ActivateLatestOpenForm()
        {
            try
            {
                // Windows-App wird geschlossen
                Form vFormActivate = null;
                foreach (Form vApp in Application.OpenForms)
                {
                    vFormActivate = vApp;
                }
                if (vFormActivate != null)
                {
                    vFormActivate.Activate();
                    vFormActivate.BringToFront();
                }
            }
            catch
            {
                // so what
            }
        }

        #region Splitter

        public static void ResizeSplitterjDeprecaded(Control pParent)
        {
            return;
        }
        #endregion

        /// <summary>
        /// For each subscriber of pDelegate whose target is a disposed or disposing Control, it
        /// tries to remove the handler through reflection and, for Norrolix developers, logs an
        /// error. pDelegate itself is not modified, because delegates are immutable, so the
        /// caller's own field keeps every handler.
        /// </summary>
        public static void CheckEvents(System.Delegate pDelegate)
        {
            if (pDelegate != null)
            {
                // Each entry of the invocation list is handled in its own try, so one failing
                // subscriber does not stop the rest.
                foreach (System.Delegate i in new ArrayList(pDelegate.GetInvocationList()))
                {
                    try
                    {
                        if (i.Target != null && i.Target is Control)
                        {
                            if (((Control)i.Target).IsDisposed ||
                                ((Control)i.Target).Disposing)
                            {
                                try
                                {
                                    // i.remove might cause exception in the future (because of the API change from MS) wer knows.
                                    foreach (EventInfo ei in i.GetType().DeclaringType.GetEvents())
                                    {
                                        try
                                        {
                                            // Events are looked up on the type that declares the
                                            // delegate type and matched by handler type name;
                                            // RemoveEventHandler is then applied to the target
                                            // control. A delegate type that is not nested has no
                                            // declaring type, and that exception is caught below.
                                            if (ei.EventHandlerType.Name == i.GetType().Name)
                                            {
                                                ei.RemoveEventHandler(i.Target, i);
                                            }
                                        }
                                        catch (Exception bug)
                                        {
                                            string bug_message = bug.Message;
                                            bug_message = bug_message ?? "";
                                        }
                                    }
                                }
                                catch (Exception bug)
                                {
                                    string bug_message = bug.Message;
                                    bug_message = bug_message ?? "";
                                }
                                if (NorrolixDevCheck.PIsNorrolixDeveloper)
                                {
                                    try
                                    {
                                        Control vC = (Control)i.Target;
                                        LoggerIG.Error(typeof(CommonHelper),
                                            "Disposed control: '{0}' still connected to event: '{1}'/'{2}'", vC.GetType().FullName, pDelegate.Method.ToString(), pDelegate.Method.Name);
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Disables the timer. With pForShutDown it also unhooks the handler, disposes the timer
        /// and clears the field, so the next start creates a new one. A stop without shutdown keeps
        /// the timer, and StartMemoryReducer() will then not re-enable it.
        /// </summary>
        public static void StopMemoryReducer(bool pForShutDown)
        {
            if (memoryTimer != null)
            {
                //Alarm stoppen
                memoryTimer.Enabled = false;
                if (pForShutDown)
                {
                    memoryTimer.Tick -= new EventHandler(memoryTimer_Tick);
                    memoryTimer.Dispose();
                    memoryTimer = null;
                }
            }
        }

        /// <summary>
        /// The first trim runs 5 seconds after start. A timer that already exists is left as it is,
        /// because pForce is false.
        /// </summary>
        public static void StartMemoryReducer()
        {
            StartMemoryReducer(5000, false);
        }

        /// <summary>
        /// One trim of the process working set, run immediately. For the Win32
        /// SetProcessWorkingSetSize function, -1 for both sizes asks the system to trim the working
        /// set. Failures are swallowed.
        /// </summary>
        public static void CallMemoryReducer()
        {
            try
            {
                System.Diagnostics.Process proc =
                    System.Diagnostics.Process.GetCurrentProcess();
                WindowsAPI.SetProcessWorkingSetSize(proc.Handle, -1, -1);
            }
            catch
            {
                //User is not administrator or operating system is not Windows NT
            }
        }
        /// <summary>
        /// Lazily creates the Windows Forms timer and hooks Tick once. Tick is raised through the
        /// message loop on the creating thread. The interval is applied and the timer enabled only
        /// on creation or when pForce is set.
        /// </summary>
        private static void StartMemoryReducer(int pMillis, bool pForce)
        {
            if (memoryTimer == null)
            {
                memoryTimer = new Timer();
                memoryTimer.Tick += new EventHandler(memoryTimer_Tick);
                //neue Erstellung, Zeit in jedem Fall setzen
                pForce = true;
            }
            if (pForce)
            {
                memoryTimer.Interval = pMillis;
                // Alarm einschalten
                memoryTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread, since the timer is a Windows Forms timer; the debug line shows
        /// the interval that just elapsed.
        /// </summary>
        private static void memoryTimer_Tick(object sender, EventArgs e)
        {
            if (LoggerIG.PDebugEnabled)
            {
                LoggerIG.Debug(typeof(CommonHelper), "MemoryReducer Timer-Event ({0} ms)", memoryTimer.Interval);
            }

            try
            {
                MemoryReducer();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Stops the timer first so no further Tick arrives during the trim, then re-arms it in
        /// finally whatever happens. Every path leaves vMillis at 30000, so after the first
        /// 5-second tick the trim repeats every 30 seconds.
        /// </summary>
        private static void MemoryReducer()
        {
            StopMemoryReducer(false);
            int vMillis = 30000;
            try
            {
                System.Diagnostics.Process proc = System.Diagnostics.Process.GetCurrentProcess();
                try
                {
                    WindowsAPI.SetProcessWorkingSetSize(proc.Handle, -1, -1);
                }
                catch
                {
                    vMillis = 30000;
                }
                try
                {
                }
                catch (Exception)
                {
                    vMillis = 30000;
                }
            }
            finally
            {
                StartMemoryReducer(vMillis, true);
            }
        }

        /// <summary>
        /// Gibt den Wert der privaten (protected und private) direkten Member-Variable zurück.
        /// </summary>
        /// <param name="pObject">Objekt, von dem die Variable stammt?</param>
        /// <param name="pName">Name der vermutlichen Member-Variablen.</param>
        public static object GetObjectFieldValue(object pObject, string pName)
        {
            // Looks for a non-public instance field first, then a public one. Private fields
            // declared in base classes are not returned by this lookup, only those of pObject's
            // own type and non-private inherited ones. Not found, a null pObject or any exception
            // gives null.
            object o = null;
            try
            {
                Type vType = pObject.GetType();
                FieldInfo vFI = vType.GetField(pName,
                    BindingFlags.NonPublic | BindingFlags.Instance);
                if (vFI == null)
                {
                    // Warum nicht auch public suchen?
                    vFI = vType.GetField(pName,
                        BindingFlags.Public | BindingFlags.Instance);
                }
                if (vFI != null)
                {
                    o = vFI.GetValue(pObject);
                }
            }
            catch
            { }
            return o;
        }

        /// <summary>
        /// Gibt den Wert der privaten (protected und private) Eigenschaft (property) zurück.
        /// </summary>
        /// <param name="pObject">Objekt, von dem die Variable stammt?</param>
        /// <param name="pName">Name der vermutlichen Property.</param>
        public static object GetObjectPropertyValue(object pObject, string pName)
        {
            // Non-public instance property first, then public. A missing property, a null pObject
            // or a failing getter all give null, so null does not tell "absent" from "null value".
            object o = null;
            try
            {
                Type vType = pObject.GetType();
                PropertyInfo vFI = vType.GetProperty(pName,
                    BindingFlags.NonPublic | BindingFlags.Instance
                    | BindingFlags.GetField); // GetField wegen KOMPATIBILITIY_MODE bei den Controls
                if (vFI == null)
                {
                    // Warum nicht auch public suchen?
                    vFI = vType.GetProperty(pName,
                        BindingFlags.Public | BindingFlags.Instance
                        | BindingFlags.GetField); // GetField wegen KOMPATIBILITIY_MODE bei den Controls
                }
                if (vFI != null)
                {
                    o = vFI.GetValue(pObject, null);
                }
            }
            catch
            { }
            return o;
        }

        /// <summary>
        /// Setzt den Wert der privaten (protected und private) Eigenschaft (property).
        /// </summary>
        /// <param name="pObject">Objekt, von dem die Variable stammt?</param>
        /// <param name="pName">Name der vermutlichen Property.</param>
        /// <param name="pValue">Wert der Eigenschaft.</param>
        /// <returns>true, wenn der Wert gesetzt wurde.</returns>
        public static bool SetObjectPropertyValue(object pObject, string pName, object pValue)
        {
            // Returns true only after SetValue completes. A property without a setter makes
            // SetValue throw, which is caught and gives false, as do a missing property and a
            // wrong value type.
            bool vOK = false;
            try
            {
                Type vType = pObject.GetType();
                PropertyInfo vFI = vType.GetProperty(pName,
                    BindingFlags.NonPublic | BindingFlags.Instance
                    | BindingFlags.GetField); // GetField wegen KOMPATIBILITIY_MODE bei den Controls
                if (vFI == null)
                {
                    // Warum nicht auch public suchen?
                    vFI = vType.GetProperty(pName,
                        BindingFlags.Public | BindingFlags.Instance
                        | BindingFlags.GetField); // GetField wegen KOMPATIBILITIY_MODE bei den Controls
                }
                if (vFI != null)
                {
                    vFI.SetValue(pObject, pValue, null);
                    vOK = true;
                }
            }
            catch
            { }
            return vOK;
        }

        /// <summary>
        /// Invokes object's member method.
        /// </summary>
        /// <param name="pObject">Objekt, von dem die Variable stammt?</param>
        /// <param name="pName">Name der Member-Funktion.</param>
        /// <param name="pParams">Parameter für die Funktion.</param>
        public static void InvokeObjectMethod(object pObject, string pName, params object[] pParams)
        {
            // Only non-public instance methods are searched, so a public method of that name is
            // silently not called. Exceptions are not caught: several overloads with the name
            // throw an ambiguous match, and exceptions from the invoked method arrive wrapped in
            // TargetInvocationException. The return value is discarded.
            Type vType = pObject.GetType();
            MethodInfo vFI = vType.GetMethod(pName,
                BindingFlags.NonPublic | BindingFlags.Instance);
            if (vFI != null)
            {
                vFI.Invoke(pObject, pParams);
            }
        }
        #endregion
    }
}
