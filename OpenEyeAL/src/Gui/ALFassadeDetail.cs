/*
 * Shows one business facade in three tabs: a list built from its stored XML, the raw XSD text and
 * the raw XML text. LoadData resolves the facade from the navigation keys and fetches its XML and
 * XSD storage records by a two-character key taken from the facade's class name. It then fills the
 * list tab directly. The XML and XSD tabs are filled lazily from the tab-change handler. Three
 * flags, reset by LoadData and set by the fill methods, make each view load at most once per
 * LoadData.
 */
using System;
using Janus.Windows.UI.Tab;
using System.Windows.Forms;
using System.Xml;

namespace Ch.Norrolix.OpenEyeAL.Gui
{
    using Common = Ch.QuaroRa;
    /// <summary>
    /// Hidden from the designer toolbox.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ALFassadeDetail : Windows.Forms.UserControlIGBase, Services.IDetailControl
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private Windows.Forms.UITabControlIG tcFassadeDetail;
        private Windows.Forms.UITabPageIG tpXSD;
        private Windows.Forms.PanelIG pnXML;
        private Windows.Forms.PanelIG pnXSD;
        private Windows.Forms.UITabPageIG tpXML;
        private Controls.ALXmlView xmlView2;
        private Windows.Forms.UITabPageIG tpNormal;
        private Controls.ALBuFaDocToListView alBuFaDocToListView1;
        private Controls.ALXmlView xmlView1;

        /// <summary>
        /// Assigned inside LoadData only when the navigation data holds an object type key;
        /// otherwise it keeps its earlier value.
        /// </summary>
        private DbObjects.ALBuFaObjektTyp oT = null;
        private DbObjects.ALBuFassade buFa = null;
        /// <summary>
        /// Shared by both storage queries in LoadData, so after loading it holds only the XSD query
        /// result.
        /// </summary>
        private DbObjects.ALXmlAblageSet xmlAblXmlSet = null;
        /// <summary>
        /// Either the first stored record or a placeholder built in memory; never null once
        /// LoadData gets past the facade check.
        /// </summary>
        private DbObjects.ALXmlAblage xmlAblXml = null;
        private DbObjects.ALXmlAblage xmlAblXsd = null;

        /// <summary>
        /// Set only after the matching view has been filled, and cleared again at the start of each
        /// LoadData.
        /// </summary>
        private bool xmlIsFilled = false;
        private bool xsdIsFilled = false;
        private bool normalIsFilled = false;

        #endregion

        #region Constructors

        /// <summary>
        /// Custom initialisation is skipped in design mode, so the localized captions are not
        /// looked up inside the designer.
        /// </summary>
        public ALFassadeDetail()
        {
            // Construction errors are swallowed, which can leave the control without its custom
            // initialisation.
            try
            {
                InitializeComponent();
                if (!Windows.Common.DesignModeCheck.PDesignMode)
                {
                    InitializeCustom();
                }
            }
            catch
            {

            }
        }

        #endregion
        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region IGBase
        /// <summary>
        /// Replaces the fixed XSD and XML tab captions with localized strings; the Normal tab keeps
        /// its fixed text.
        /// </summary>
        public void InitializeCustom()
        {
            tpXSD.Text = Common.ResourceManagerIG.GetString("IC_XSD");
            tpXML.Text = Common.ResourceManagerIG.GetString("IC_XML");
        }

        #endregion

        /// <summary>
        /// Builds a tab control that fills pnWork and has three pages. Normal holds the list view,
        /// XSD holds xmlView1 and XML holds xmlView2. Both XML views are read-only with a
        /// three-space indent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcFassadeDetail = new Windows.Forms.UITabControlIG();
            this.tpNormal = new Windows.Forms.UITabPageIG();
            this.alBuFaDocToListView1 = new Controls.ALBuFaDocToListView();
            this.tpXSD = new Windows.Forms.UITabPageIG();
            this.pnXSD = new Windows.Forms.PanelIG();
            this.xmlView1 = new Ch.Norrolix.OpenEyeAL.Controls.ALXmlView();
            this.tpXML = new Windows.Forms.UITabPageIG();
            this.pnXML = new Windows.Forms.PanelIG();
            this.xmlView2 = new Ch.Norrolix.OpenEyeAL.Controls.ALXmlView();
            this.pnWork.SuspendLayout();
            this.tcFassadeDetail.SuspendLayout();
            this.tpNormal.SuspendLayout();
            this.tpXSD.SuspendLayout();
            this.pnXSD.SuspendLayout();
            this.tpXML.SuspendLayout();
            this.pnXML.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnWork
            // 
            this.pnWork.Controls.Add(this.tcFassadeDetail);
            this.pnWork.Size = new System.Drawing.Size(720, 448);
            // 
            // tcFassadeDetail
            // 
            this.tcFassadeDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcFassadeDetail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcFassadeDetail.Location = new System.Drawing.Point(0, 0);
            this.tcFassadeDetail.Name = "tcFassadeDetail";
            this.tcFassadeDetail.SelectedIndex = 0;
            this.tcFassadeDetail.Size = new System.Drawing.Size(720, 448);
            this.tcFassadeDetail.TabIndex = 0;
            this.tcFassadeDetail.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tpNormal,
            this.tpXSD,
            this.tpXML});
            this.tcFassadeDetail.ShowToolTips = true;
            this.tcFassadeDetail.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.tcFassadeDetail_SelectedTabChanged);
            // 
            // tpNormal
            // 
            this.tpNormal.Controls.Add(this.alBuFaDocToListView1);
            this.tpNormal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpNormal.Location = new System.Drawing.Point(1, 24);
            this.tpNormal.Name = "tpNormal";
            this.tpNormal.Size = new System.Drawing.Size(718, 423);
            this.tpNormal.TabIndex = 5;
            this.tpNormal.Text = "Normal";
            this.tpNormal.ToolTipText = "Normal";
            // 
            // alBuFaDocToListView1
            // 
            this.alBuFaDocToListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alBuFaDocToListView1.Location = new System.Drawing.Point(0, 0);
            this.alBuFaDocToListView1.Name = "alBuFaDocToListView1";
            this.alBuFaDocToListView1.Size = new System.Drawing.Size(718, 423);
            this.alBuFaDocToListView1.TabIndex = 0;
            this.alBuFaDocToListView1.UseCompatibleStateImageBehavior = false;
            // 
            // tpXSD
            // 
            this.tpXSD.Controls.Add(this.pnXSD);
            this.tpXSD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpXSD.Location = new System.Drawing.Point(1, 24);
            this.tpXSD.Name = "tpXSD";
            this.tpXSD.Selected = false;
            this.tpXSD.Size = new System.Drawing.Size(718, 423);
            this.tpXSD.TabIndex = 3;
            this.tpXSD.Text = "XSD";
            this.tpXSD.ToolTipText = "XSD";
            // 
            // pnXSD
            // 
            this.pnXSD.Controls.Add(this.xmlView1);
            this.pnXSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnXSD.Location = new System.Drawing.Point(0, 0);
            this.pnXSD.Name = "pnXSD";
            this.pnXSD.Size = new System.Drawing.Size(718, 423);
            this.pnXSD.TabIndex = 0;
            // 
            // xmlView1
            // 
            this.xmlView1.AcceptsTab = true;
            this.xmlView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xmlView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xmlView1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xmlView1.IndentCharacter = Ch.Norrolix.OpenEyeAL.Controls.ALXmlView.IndentFormatting.Space;
            this.xmlView1.Indenting = 3;
            this.xmlView1.Location = new System.Drawing.Point(0, 0);
            this.xmlView1.Name = "xmlView1";
            this.xmlView1.PShowFind = true;
            this.xmlView1.ReadOnly = true;
            this.xmlView1.Size = new System.Drawing.Size(718, 423);
            this.xmlView1.TabIndex = 0;
            this.xmlView1.Text = "";
            this.xmlView1.Xml = null;
            this.xmlView1.XmlText = "";
            // 
            // tpXML
            // 
            this.tpXML.Controls.Add(this.pnXML);
            this.tpXML.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpXML.Location = new System.Drawing.Point(1, 24);
            this.tpXML.Name = "tpXML";
            this.tpXML.Selected = false;
            this.tpXML.Size = new System.Drawing.Size(718, 423);
            this.tpXML.TabIndex = 4;
            this.tpXML.Text = "XML";
            this.tpXML.ToolTipText = "XML";
            // 
            // pnXML
            // 
            this.pnXML.Controls.Add(this.xmlView2);
            this.pnXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnXML.Location = new System.Drawing.Point(0, 0);
            this.pnXML.Name = "pnXML";
            this.pnXML.Size = new System.Drawing.Size(718, 423);
            this.pnXML.TabIndex = 0;
            // 
            // xmlView2
            // 
            this.xmlView2.AcceptsTab = true;
            this.xmlView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xmlView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xmlView2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xmlView2.IndentCharacter = Ch.Norrolix.OpenEyeAL.Controls.ALXmlView.IndentFormatting.Space;
            this.xmlView2.Indenting = 3;
            this.xmlView2.Location = new System.Drawing.Point(0, 0);
            this.xmlView2.Name = "xmlView2";
            this.xmlView2.PShowFind = true;
            this.xmlView2.ReadOnly = true;
            this.xmlView2.Size = new System.Drawing.Size(718, 423);
            this.xmlView2.TabIndex = 0;
            this.xmlView2.Text = "";
            this.xmlView2.Xml = null;
            this.xmlView2.XmlText = "";
            // 
            // ALFassadeDetail
            // 
            this.Name = "ALFassadeDetail";
            this.Size = new System.Drawing.Size(720, 448);
            this.pnWork.ResumeLayout(false);
            this.tcFassadeDetail.ResumeLayout(false);
            this.tpNormal.ResumeLayout(false);
            this.tpXSD.ResumeLayout(false);
            this.pnXSD.ResumeLayout(false);
            this.tpXML.ResumeLayout(false);
            this.pnXML.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Returns false when no facade can be resolved and true once both storage records are set
        /// and the list tab is filled. The object type key leads to the facade of its master role.
        /// If no object type matches, a layer key is used directly as the facade key instead.
        /// </summary>
        public bool LoadData()
        {
            // Reset so that each tab reloads its content from the newly loaded facade on its next
            // view.
            xmlIsFilled = false;
            xsdIsFilled = false;
            normalIsFilled = false;

            // Zero means not resolved; a facade key still at zero makes the load fail below.
            int buFaKey = 0;
            int buFaObjektTypKey = 0;
            DbObjects.ALBuFaObjektTypSet alBuFaOTS = null;

            // Unhooked while the data is replaced, so that selecting the Normal tab below does not
            // raise the handler against a half-loaded state. It is hooked again only on the
            // success path.
            tcFassadeDetail.SelectedTabChanged -= this.tcFassadeDetail_SelectedTabChanged;

            if (base.PDataInterface.ContainsKey((int)Navigation.NavDataKeys.BuFaObjektTyp))
            {
                // Only the last key of this kind in the navigation data is used.
                buFaObjektTypKey = base.PDataInterface.GetLastIGKeyInt((int)Navigation.NavDataKeys.BuFaObjektTyp).PKey;

                alBuFaOTS = DbObjects.ALBuFaObjektTypBase.QueryGetByObjTypSubTyp(null, buFaObjektTypKey, 0);
                // With no matching object type, oT stays null.
                oT = null;
                if (alBuFaOTS.PCount > 0)
                {
                    oT = alBuFaOTS.GetEntity(0);
                }

                // With no role of value 1, buFaKey stays 0 and the load fails.
                if (oT != null)
                {
                    DbObjects.ALBuFaRoleSet buFaRS = DbObjects.ALBuFaRoleBase.GetForFKALBuFaObjektTyp_FKBuFaObjektTypForBuFaRole(null, oT.PBuFaObjektTypIDKey);
                    foreach (DbObjects.ALBuFaRole buRole in buFaRS.PEntities)
                    {
                        // Only the first role with value 1 is used. Later matches are ignored.
                        if (buRole.PBuFaRole == 1)          // IS_ROLE_MASTER
                        {
                            buFaKey = buRole.PBuFaID;
                            break;
                        }
                    }
                }
                else if (base.PDataInterface.ContainsKey((int)Navigation.NavDataKeys.BuFaSchicht))
                {
                    // vielleicht haben wir eine Schicht zur Verfügung
                    buFaKey = base.PDataInterface.GetLastIGKeyInt((int)Navigation.NavDataKeys.BuFaSchicht).PKey;
                    // Here buFaKey is the layer key itself. If no master role is found,
                    // buFaObjektTypKey keeps the value read from the navigation data.
                    DbObjects.ALBuFaRoleSet buFaRS = DbObjects.ALBuFaRoleBase.GetForFKALBuFassade_FKBuFassadeForBuFaRole(null, buFaKey);
                    foreach (DbObjects.ALBuFaRole buRole in buFaRS.PEntities)
                    {
                        if (buRole.PBuFaRole == 1)          // IS_ROLE_MASTER
                        {
                            // The object type key comes from the master role of the layer's
                            // facade, so that the XML storage lookup below has a type key.
                            buFaObjektTypKey = buRole.PBuFaObjektTypID;
                            break;
                        }
                    }
                }
            }
            

            buFa = null;
            if (buFaKey > 0)
            {
                buFa = DbObjects.ALBuFassadeBase.GetById(null, buFaKey);
            }
            // buFa stays null when buFaKey is 0, so this check fails.
            if (buFa == null)
            {
                // Both keys are logged so the failed lookup can be traced.
                Common.LoggerIG.Fatal(this, "Businessfassade not found BuFassadeID: {0} BuFassadeObjektID: {1}", buFaKey, buFaObjektTypKey);
                return false;
            }

            // Takes two characters after the last dot of the class name as the project key. With
            // no dot, p is 0 and the first two characters are used. A name shorter than two
            // characters after that point makes Substring throw.
            int p = buFa.PBuFaKlasse.LastIndexOf(".") + 1;
            string sKey = buFa.PBuFaKlasse.Substring(p, 2);

            // For example, a class name App.Facades.KVInvoice gives p = 12 and sKey = KV. The
            // record is then searched by KV, BuFaObjekt, XML and the object type key.
            xmlAblXmlSet = DbObjects.ALXmlAblageBase.QueryByProjDefKey(null, sKey, "BuFaObjekt", "XML", buFaObjektTypKey);
            if (xmlAblXmlSet.PCount > 0)
            {
                // When several records match, only the first is used.
                xmlAblXml = xmlAblXmlSet.GetEntity(0);
            }
            else
            {
                // When nothing is stored, a placeholder document naming the looked-up key is
                // built, so the XML tab shows what was searched for instead of staying blank.
                xmlAblXml = new DbObjects.ALXmlAblage();
                xmlAblXml.PXmlString = "<BusinessFassade>" + "ALXmlAblage not found Key:" + sKey + "/BuFaObjekt/XML/" + buFaObjektTypKey.ToString() + "</BusinessFassade>";
            }

            // Same lookup with XSD as the kind. The set is overwritten, while xmlAblXml keeps its
            // own entity.
            xmlAblXmlSet = DbObjects.ALXmlAblageBase.QueryByProjDefKey(null, sKey, "BuFaObjekt", "XSD", buFaObjektTypKey);
            if (xmlAblXmlSet.PCount > 0)
            {
                xmlAblXsd = xmlAblXmlSet.GetEntity(0);
            }
            else
            {
                xmlAblXsd = new DbObjects.ALXmlAblage();
                // Placeholder naming the XSD key searched for, built the same way as the XML one.
                xmlAblXsd.PXmlString = "<BusinessFassade>" + "ALXmlAblage not found Key:" + sKey + "/BuFaObjekt/XSD/" + buFaObjektTypKey.ToString() + "</BusinessFassade>";
            }

            // The list tab is shown first and filled directly, because the tab-change handler is
            // detached at this point.
            tcFassadeDetail.SelectedTab = this.tpNormal;
            FillNormal();

            // Reattached only after the list has been filled, so later user tab changes drive the
            // lazy loading.
            tcFassadeDetail.SelectedTabChanged += this.tcFassadeDetail_SelectedTabChanged;

            return true;
        }

        #endregion
        #region Events

        /// <summary>
        /// The XML and XSD tabs share one fill method, which loads only whichever of the two is
        /// selected. Any other tab, here only Normal, goes to FillNormal.
        /// </summary>
        private void tcFassadeDetail_SelectedTabChanged(object sender, TabEventArgs e)
        {
            if (tcFassadeDetail.SelectedTab == tpXML || tcFassadeDetail.SelectedTab == tpXSD)
            {
                FillXsdXml();
            }
            else
                FillNormal();
        }

        #endregion
        #region XsdXmlTab
        private void FillXsdXml()
        {
            // An empty text clears the XML view on every call, whichever tab is selected.
            if (xmlAblXml != null && xmlAblXml.PXmlString.Length > 0)
            {
                // Filled only while its own tab is selected and only once per LoadData. The flag
                // keeps repeated tab switches from reloading the view.
                if (tcFassadeDetail.SelectedTab == tpXML && !xmlIsFilled)
                {
                    xmlView2.XmlText = xmlAblXml.PXmlString;
                    xmlIsFilled = true;
                }
            }
            else
            {
                xmlView2.XmlText = "";
            }

            if (xmlAblXsd != null && xmlAblXsd.PXmlString.Length > 0)
            {
                // The XSD view loads only while the XSD tab is selected, so opening the XML tab
                // never fills it.
                if (tcFassadeDetail.SelectedTab == tpXSD && !xsdIsFilled)
                {
                    xmlView1.XmlText = xmlAblXsd.PXmlString;
                    xsdIsFilled = true;
                }
            }
            else
            {
                // Cleared when the XSD text is empty, independently of the XML branch above.
                xmlView1.XmlText = "";
            }

        }

        private void FillNormal()
        {
            // Runs the full parse only once per LoadData; later calls with the flag set do
            // nothing.
            if (xmlAblXml != null && !normalIsFilled && xmlAblXml.PXmlString != "")
            {
                alBuFaDocToListView1.Clear();

                XmlDocument myDoc = new XmlDocument();
                // No resolver is set, so loading never fetches external DTDs or entities
                // referenced by the stored XML.
                myDoc.XmlResolver = null;
                // Throws XmlException on malformed stored XML. Because normalIsFilled is set only
                // after this call, the next tab change tries again.
                myDoc.LoadXml(xmlAblXml.PXmlString);

                // The list view receives the parsed document, and building its rows is left to
                // that control.
                alBuFaDocToListView1.PXmlDoc = myDoc;
                normalIsFilled = true;
            }
            else if (!normalIsFilled)
            {
                // With no XML text the list is only cleared. The flag stays unset, so every later
                // call clears it again.
                alBuFaDocToListView1.Clear();
            }
        }
        #endregion
    }
}
