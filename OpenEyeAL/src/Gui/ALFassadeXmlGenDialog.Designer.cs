using System;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.Gui
{
    public class ALFassadeXmlGenDialog : Ch.Norrolix.Windows.Forms.FormIGStepMiddleBase, IStepForm, IStepOk, IStepCancel, IStepPrint
    {
        private Ch.Norrolix.Windows.Common.TitleOrTextExtender titleOrTextExtender1;
        private Ch.Norrolix.Windows.Forms.TextBoxIG txtBuFaName;
        private Ch.Norrolix.Windows.Forms.NumericEditIG nbKey;
        private Ch.Norrolix.Windows.Forms.LabelIG lblBuFaName;
        private Ch.Norrolix.Windows.Forms.TextBoxIG txtVerzeichnis;
        private Ch.Norrolix.Windows.Forms.TextBoxIG txtSchemaFile;
        private Ch.Norrolix.Windows.Forms.TextBoxIG txtMusterFile;
        private Ch.Norrolix.Windows.Forms.TextBoxIG txtObjektTypTxt;
        private Ch.Norrolix.Windows.Forms.NumericEditIG txtObjektTypNr;
        private Ch.Norrolix.Windows.Forms.NumericEditIG txtSubObjektTypNr;
        private Ch.Norrolix.Windows.Forms.RealPosition realPosition;
        private System.ComponentModel.IContainer components;
        private Ch.Norrolix.Windows.Forms.TextBoxIG txtKlasse;
        private Ch.Norrolix.Windows.Forms.MultiColumnComboIG mccBuFaRole;
        private Ch.Norrolix.Windows.Forms.LabelIG lblALBuFassade_BuFaKlasse;
        private Ch.Norrolix.Windows.Forms.LabelIG lblAL_BuFassade;
        private Ch.Norrolix.Windows.Forms.LabelIG lblAL_AuswahlBuFaRolle;
        protected Ch.Norrolix.Windows.Forms.LabelIG lblALObjektSubObjektTyp;
        private Ch.Norrolix.Windows.Forms.LabelIG lblAL_ObjKeyForBuFassade;
        private Ch.Norrolix.Windows.Forms.LabelIG lblAL_WirdGeneriert;
        private Ch.Norrolix.Windows.Forms.LabelIG lblAL_Verzeichnis;
        private Ch.Norrolix.Windows.Forms.LabelIG lblAL_XSD;
        private Ch.Norrolix.Windows.Forms.LabelIG lblAL_XmlMuster;

        private int buFaID = 0;
        private int buFaObjTypID = 0;
        private Norrolix.OpenEyeAL.DbObjects.ALBuFassade buFa = null;
        private Norrolix.OpenEyeAL.DbObjects.ALBuFaObjektTyp objTyp = null;
        private Norrolix.OpenEyeAL.DbObjects.ALBuFaRole buFaRole = null;
        private int buFaRoleID = 0;
        private Norrolix.OpenEyeAL.DbObjects.ALBuFaRoleSet buFaRoleSet = null;
        private System.Xml.XmlDataDocument doc = null;

        private Norrolix.OpenEyeAL.DbObjects.ALBuFaRole alBuFaRole = new Norrolix.OpenEyeAL.DbObjects.ALBuFaRole();

        private System.Collections.ArrayList boList = null;
        private Norrolix.OpenEyeAL.Business.ALBuFaObjektXY alBuFaObjXY = null;

        private bool beispielKeys = false;
        private int roleID = 0;
        #region Konstrucktor/Dispose/Init
        public ALFassadeXmlGenDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }
        private void InitializeComponent()
        {
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this);
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ALFassadeXmlGenDialog));
            this.txtKlasse = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.txtBuFaName = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.nbKey = new Ch.Norrolix.Windows.Forms.NumericEditIG();
            this.lblBuFaName = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblALObjektSubObjektTyp = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblALBuFassade_BuFaKlasse = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblAL_ObjKeyForBuFassade = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblAL_BuFassade = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblAL_WirdGeneriert = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblAL_Verzeichnis = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.txtVerzeichnis = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.lblAL_XSD = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblAL_XmlMuster = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.txtSchemaFile = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.txtMusterFile = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.txtObjektTypTxt = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.txtObjektTypNr = new Ch.Norrolix.Windows.Forms.NumericEditIG();
            this.txtSubObjektTypNr = new Ch.Norrolix.Windows.Forms.NumericEditIG();
            this.realPosition = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
            this.lblAL_AuswahlBuFaRolle = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.mccBuFaRole = new Ch.Norrolix.Windows.Forms.MultiColumnComboIG();
            this.pnWork.SuspendLayout();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mccBuFaRole)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(576, 4);

            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(696, 4);
            // 
            // statusBarIG
            // 
            this.statusBarIG.Location = new System.Drawing.Point(0, 363);
            this.statusBarIG.Size = new System.Drawing.Size(664, 26);
            // 
            // pnWork
            // 
            this.pnWork.Controls.Add(this.mccBuFaRole);
            this.pnWork.Controls.Add(this.lblAL_AuswahlBuFaRolle);
            this.pnWork.Controls.Add(this.txtSubObjektTypNr);
            this.pnWork.Controls.Add(this.txtObjektTypNr);
            this.pnWork.Controls.Add(this.txtObjektTypTxt);
            this.pnWork.Controls.Add(this.txtMusterFile);
            this.pnWork.Controls.Add(this.txtSchemaFile);
            this.pnWork.Controls.Add(this.txtVerzeichnis);
            this.pnWork.Controls.Add(this.txtKlasse);
            this.pnWork.Controls.Add(this.txtBuFaName);
            this.pnWork.Controls.Add(this.nbKey);
            this.pnWork.Controls.Add(this.lblAL_XmlMuster);
            this.pnWork.Controls.Add(this.lblAL_XSD);
            this.pnWork.Controls.Add(this.lblAL_Verzeichnis);
            this.pnWork.Controls.Add(this.lblAL_WirdGeneriert);
            this.pnWork.Controls.Add(this.lblBuFaName);
            this.pnWork.Controls.Add(this.lblALObjektSubObjektTyp);
            this.pnWork.Controls.Add(this.lblALBuFassade_BuFaKlasse);
            this.pnWork.Controls.Add(this.lblAL_ObjKeyForBuFassade);
            this.pnWork.Controls.Add(this.lblAL_BuFassade);
            this.pnWork.Size = new System.Drawing.Size(664, 307);
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 331);
            this.panelButtons.Size = new System.Drawing.Size(664, 32);
            // 
            // txtKlasse
            // 
            this.txtKlasse.BackColor = System.Drawing.SystemColors.Info;
            this.txtKlasse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKlasse.Enabled = false;
            this.txtKlasse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKlasse.Location = new System.Drawing.Point(175, 100);
            this.txtKlasse.Name = "txtKlasse";
            this.txtKlasse.Size = new System.Drawing.Size(485, 18);
            this.txtKlasse.TabIndex = 119;
            // 
            // txtBuFaName
            // 
            this.txtBuFaName.BackColor = System.Drawing.SystemColors.Info;
            this.txtBuFaName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuFaName.Enabled = false;
            this.txtBuFaName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuFaName.Location = new System.Drawing.Point(175, 80);
            this.txtBuFaName.Name = "txtBuFaName";
            this.txtBuFaName.Size = new System.Drawing.Size(225, 18);
            this.txtBuFaName.TabIndex = 109;
            //
            // nbKey
            // 
            this.nbKey.BackColor = System.Drawing.SystemColors.Info;
            this.nbKey.DecimalDigits = 0;
            this.nbKey.Enabled = false;
            this.nbKey.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbKey.Location = new System.Drawing.Point(175, 140);
            this.nbKey.MaxLength = 10;
            this.nbKey.MaxLengthNumber = 10;
            this.nbKey.Name = "nbKey";
            this.nbKey.Size = new System.Drawing.Size(75, 18);
            this.nbKey.TabIndex = 111;
            this.nbKey.Text = "0";
            this.nbKey.WordWrap = false;
            // 
            // lblBuFaName
            // 
            this.lblBuFaName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuFaName.Location = new System.Drawing.Point(5, 80);
            this.lblBuFaName.Name = "lblBuFaName";
            this.lblBuFaName.Size = new System.Drawing.Size(162, 18);
            this.lblBuFaName.TabIndex = 117;
            this.lblBuFaName.Text = "Name ";
            // 
            // lblALObjektSubObjektTyp
            // 
            this.lblALObjektSubObjektTyp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblALObjektSubObjektTyp.Location = new System.Drawing.Point(5, 120);
            this.lblALObjektSubObjektTyp.Name = "lblALObjektSubObjektTyp";
            this.lblALObjektSubObjektTyp.Size = new System.Drawing.Size(165, 18);
            this.lblALObjektSubObjektTyp.TabIndex = 115;
            this.lblALObjektSubObjektTyp.Text = "Objekt/Subobjekt";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblALObjektSubObjektTyp, "AL_ObjektSubObjektTyp");
            // 
            // lblALBuFassade_BuFaKlasse
            // 
            this.lblALBuFassade_BuFaKlasse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblALBuFassade_BuFaKlasse.Location = new System.Drawing.Point(5, 100);
            this.lblALBuFassade_BuFaKlasse.Name = "lblALBuFassade_BuFaKlasse";
            this.lblALBuFassade_BuFaKlasse.Size = new System.Drawing.Size(162, 18);
            this.lblALBuFassade_BuFaKlasse.TabIndex = 114;
            this.lblALBuFassade_BuFaKlasse.Text = "BusinessFassade (.cs)";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblALBuFassade_BuFaKlasse, "AL_ALBuFassade_BuFaKlasse");
            // 
            // lblAL_ObjKeyForBuFassade
            // 
            this.lblAL_ObjKeyForBuFassade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAL_ObjKeyForBuFassade.Location = new System.Drawing.Point(5, 140);
            this.lblAL_ObjKeyForBuFassade.Name = "lblAL_ObjKeyForBuFassade";
            this.lblAL_ObjKeyForBuFassade.Size = new System.Drawing.Size(165, 18);
            this.lblAL_ObjKeyForBuFassade.TabIndex = 116;
            this.lblAL_ObjKeyForBuFassade.Text = "Key zum Füllen Businessfassade";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblAL_ObjKeyForBuFassade, "AL_ObjKeyForBuFassade");
            // 
            // lblAL_BuFassade
            // 
            this.lblAL_BuFassade.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblAL_BuFassade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAL_BuFassade.Location = new System.Drawing.Point(5, 55);
            this.lblAL_BuFassade.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblAL_BuFassade.Name = "lblAL_BuFassade";
            this.lblAL_BuFassade.Size = new System.Drawing.Size(655, 18);
            this.lblAL_BuFassade.TabIndex = 112;
            this.lblAL_BuFassade.Text = "Businessfassade";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblAL_BuFassade, "AL_BuFassade");
            // 
            // lblAL_WirdGeneriert
            // 
            this.lblAL_WirdGeneriert.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblAL_WirdGeneriert.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAL_WirdGeneriert.Location = new System.Drawing.Point(5, 165);
            this.lblAL_WirdGeneriert.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblAL_WirdGeneriert.Name = "lblAL_WirdGeneriert";
            this.lblAL_WirdGeneriert.Size = new System.Drawing.Size(655, 18);
            this.lblAL_WirdGeneriert.TabIndex = 120;
            this.lblAL_WirdGeneriert.Text = "wird generiert :";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblAL_WirdGeneriert, "AL_WirdGeneriert");
            // 
            // lblAL_Verzeichnis
            // 
            this.lblAL_Verzeichnis.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblAL_Verzeichnis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAL_Verzeichnis.Location = new System.Drawing.Point(5, 185);
            this.lblAL_Verzeichnis.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblAL_Verzeichnis.Name = "lblAL_Verzeichnis";
            this.lblAL_Verzeichnis.Size = new System.Drawing.Size(165, 18);
            this.lblAL_Verzeichnis.TabIndex = 121;
            this.lblAL_Verzeichnis.Text = "ins Verzeichnis :";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblAL_Verzeichnis, "AL_Verzeichnis");
            // 
            // txtVerzeichnis
            // 
            this.txtVerzeichnis.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtVerzeichnis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVerzeichnis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVerzeichnis.Location = new System.Drawing.Point(175, 185);
            this.txtVerzeichnis.Name = "txtVerzeichnis";
            this.txtVerzeichnis.Size = new System.Drawing.Size(485, 18);
            this.txtVerzeichnis.TabIndex = 122;
            // 
            // lblAL_XSD
            // 
            this.lblAL_XSD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAL_XSD.Location = new System.Drawing.Point(5, 205);
            this.lblAL_XSD.Name = "lblAL_XSD";
            this.lblAL_XSD.Size = new System.Drawing.Size(162, 18);
            this.lblAL_XSD.TabIndex = 123;
            this.lblAL_XSD.Text = "XSD Schemafile";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblAL_XSD, "AL_XSD");
            // 
            // lblAL_XmlMuster
            // 
            this.lblAL_XmlMuster.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAL_XmlMuster.Location = new System.Drawing.Point(5, 225);
            this.lblAL_XmlMuster.Name = "lblAL_XmlMuster";
            this.lblAL_XmlMuster.Size = new System.Drawing.Size(162, 18);
            this.lblAL_XmlMuster.TabIndex = 124;
            this.lblAL_XmlMuster.Text = "XML Musterfile";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblAL_XmlMuster, "AL_XmlMuster");
            // 
            // txtSchemaFile
            // 
            this.txtSchemaFile.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtSchemaFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSchemaFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSchemaFile.Location = new System.Drawing.Point(175, 205);
            this.txtSchemaFile.Name = "txtSchemaFile";
            this.txtSchemaFile.Size = new System.Drawing.Size(225, 18);
            this.txtSchemaFile.TabIndex = 125;
            // 
            // txtMusterFile
            // 
            this.txtMusterFile.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtMusterFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMusterFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMusterFile.Location = new System.Drawing.Point(175, 225);
            this.txtMusterFile.Name = "txtMusterFile";
            this.txtMusterFile.Size = new System.Drawing.Size(225, 18);
            this.txtMusterFile.TabIndex = 126;
            // 
            // txtObjektTypTxt
            // 
            this.txtObjektTypTxt.BackColor = System.Drawing.SystemColors.Info;
            this.txtObjektTypTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtObjektTypTxt.Enabled = false;
            this.txtObjektTypTxt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObjektTypTxt.Location = new System.Drawing.Point(335, 120);
            this.txtObjektTypTxt.Name = "txtObjektTypTxt";
            this.txtObjektTypTxt.Size = new System.Drawing.Size(325, 18);
            this.txtObjektTypTxt.TabIndex = 137;
            //
            // txtObjektTypNr
            // 
            this.txtObjektTypNr.BackColor = System.Drawing.SystemColors.Info;
            this.txtObjektTypNr.DecimalDigits = 0;
            this.txtObjektTypNr.Enabled = false;
            this.txtObjektTypNr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObjektTypNr.Location = new System.Drawing.Point(175, 120);
            this.txtObjektTypNr.MaxLength = 10;
            this.txtObjektTypNr.MaxLengthNumber = 10;
            this.txtObjektTypNr.Name = "txtObjektTypNr";
            this.txtObjektTypNr.Size = new System.Drawing.Size(75, 18);
            this.txtObjektTypNr.TabIndex = 138;
            this.txtObjektTypNr.Text = "0";
            this.txtObjektTypNr.WordWrap = false;
            // 
            // txtSubObjektTypNr
            // 
            this.txtSubObjektTypNr.BackColor = System.Drawing.SystemColors.Info;
            this.txtSubObjektTypNr.DecimalDigits = 0;
            this.txtSubObjektTypNr.Enabled = false;
            this.txtSubObjektTypNr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubObjektTypNr.Location = new System.Drawing.Point(255, 120);
            this.txtSubObjektTypNr.MaxLength = 10;
            this.txtSubObjektTypNr.MaxLengthNumber = 10;
            this.txtSubObjektTypNr.Name = "txtSubObjektTypNr";
            this.txtSubObjektTypNr.Size = new System.Drawing.Size(75, 18);
            this.txtSubObjektTypNr.TabIndex = 140;
            this.txtSubObjektTypNr.Text = "0";
            this.txtSubObjektTypNr.WordWrap = false;
            // 
            // lblAL_AuswahlBuFaRolle
            // 
            this.lblAL_AuswahlBuFaRolle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblAL_AuswahlBuFaRolle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAL_AuswahlBuFaRolle.Location = new System.Drawing.Point(5, 5);
            this.lblAL_AuswahlBuFaRolle.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblAL_AuswahlBuFaRolle.Name = "lblAL_AuswahlBuFaRolle";
            this.lblAL_AuswahlBuFaRolle.Size = new System.Drawing.Size(655, 18);
            this.lblAL_AuswahlBuFaRolle.TabIndex = 141;
            this.lblAL_AuswahlBuFaRolle.Text = "Auswahl Businessfassade-Rolle";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblAL_AuswahlBuFaRolle, "AL_AuswahlBuFaRolle");
            // 
            // mccBuFaRole
            // 
            this.mccBuFaRole.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mccBuFaRole.CausesValidation = false;
            this.mccBuFaRole.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this.mccBuFaRole.DesignTimeLayout = gridEXLayout1;
            this.mccBuFaRole.Location = new System.Drawing.Point(5, 30);
            this.mccBuFaRole.Name = "mccBuFaRole";
            this.mccBuFaRole.SelectedIndex = -1;
            this.mccBuFaRole.SelectedItem = null;
            this.mccBuFaRole.Size = new System.Drawing.Size(655, 20);
            this.mccBuFaRole.TabIndex = 142;
            this.mccBuFaRole.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mccBuFaRole.ValueChanged += new System.EventHandler(this.mccBuFaRole_ValueChanged);
            // 
            // ALFassadeXmlGenDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(664, 389);
            this.titleOrTextExtender1.SetTitleOrTextKey(this, "AL_FrmBuFaGenDialog");
            this.Name = "ALFassadeXmlGenDialog";
            this.realPosition.SetRestoreLocation(this, true);
            this.Text = "Generieren XML-Files mit Businessfassade";
            this.pnWork.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mccBuFaRole)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Release the resources used by the control.
        /// </summary>
        /// <param name="disposing">true if resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion Konstrucktor/Dispose/Init
        #region Formular-I-Funktionen

        public bool LoadData()
        {
            mccBuFaRole.ValueChanged -= new EventHandler(mccBuFaRole_ValueChanged);
            this.buFaID = 0;
            this.buFaObjTypID = 0;

            if (this.PDataInterface.ContainsKey(ObjectTyp.CALBuFassade))
            {
                beispielKeys = true;
                this.buFaID = this.PDataInterface.GetLastIGKeyInt(ObjectTyp.CALBuFassade).PKey;
            }
            else if (this.buFaObjTypID == 0)
            {
                if (this.PDataInterface.ContainsKey(ObjectTyp.CALBuFassadeObjektTyp))
                {
                    this.buFaObjTypID = this.PDataInterface.GetLastIGKeyInt(ObjectTyp.CALBuFassadeObjektTyp).PKey;
                    beispielKeys = true;
                }
                else
                {
                    alBuFaObjXY = new Norrolix.OpenEyeAL.Business.ALBuFaObjektXY(PDataInterface, 1, this.buFaID);
                    buFaObjTypID = alBuFaObjXY.PBuFaObjektTypID;
                }
            }

            GetBuFaRole(this.buFaID, this.buFaObjTypID);
            FillRoles();
            BindTextBoxes();

            SetButtonInfo();
            SetFormInfo(true, true, true);
            SetStatusBar();
            mccBuFaRole.ValueChanged+= new EventHandler(mccBuFaRole_ValueChanged);
            return true;
        }
        private void BindTextBoxes()
        {
            txtObjektTypTxt.DataBindings.Clear();

            txtObjektTypNr.DataBindings.Clear();
            txtSubObjektTypNr.DataBindings.Clear();
            nbKey.DataBindings.Clear();

            txtBuFaName.DataBindings.Clear();
            txtKlasse.DataBindings.Clear();

            if (objTyp != null)
            {
                txtObjektTypTxt.DataBindings.Add("Text", objTyp , "PObjektTypBez");
                txtObjektTypNr.DataBindings.Add("Text", objTyp, "PObjektTypID");
                txtSubObjektTypNr.DataBindings.Add("Text", objTyp, "PSubObjektTypID");
                nbKey.DataBindings.Add("Text", objTyp, "PBspObjektVersID");
            }
            if (buFa != null)
            {
                txtBuFaName.DataBindings.Add("Text", buFa , "PBuFaBez");
                txtKlasse.DataBindings.Add("Text", buFa, "PBuFaKlasse");
            }

        }
        private void GetBuFaRole(int pBuFaID, int pBuFaObjTypID)
        {
            if (pBuFaObjTypID != 0)
            {
                if (pBuFaObjTypID != 0)
                {
                    objTyp = Norrolix.OpenEyeAL.DbObjects.ALBuFaObjektTypBase.GetById(null, pBuFaObjTypID, new string[0]);
                    buFaRoleSet = Norrolix.OpenEyeAL.DbObjects.ALBuFaRoleBase.GetForFKALBuFaObjektTyp_FKBuFaObjektTypForBuFaRole(null, pBuFaObjTypID, new string[0]);
                }
            }
            else if (this.buFaID != 0)
            {
                if (buFaRoleSet == null || buFaRoleSet.PCount == 0)
                {
                    buFa = Norrolix.OpenEyeAL.DbObjects.ALBuFassadeBase.GetById(null, pBuFaID, new string[0]);
                    buFaRoleSet = Norrolix.OpenEyeAL.DbObjects.ALBuFaRoleBase.GetForFKALBuFassade_FKBuFassadeForBuFaRole(null, pBuFaID, new string[0]);
                }
            }
            if (buFaRoleSet == null || buFaRoleSet.PCount == 0)
            {
                mccBuFaRole.Text = "Keine Zuordnung vorhanden";
            }
        }
        private bool FillRoles()
        {
            if (buFaRoleSet != null && buFaRoleSet.PCount > 0)
            {
                if (boList == null)
                {
                    boList = new System.Collections.ArrayList(buFaRoleSet.PEntities);
                    mccBuFaRole.DataSource = boList;
                    mccBuFaRole.DisplayMember = "PBuFaObjTypRoleBez";
                    mccBuFaRole.ValueMember = "PBuFaRoleIDKey";
                    Janus.Windows.GridEX.GridEXColumn column = new Janus.Windows.GridEX.GridEXColumn();
                    column.DataMember = "PBuFaObjTypRoleBez";
                    this.mccBuFaRole.DropDownList.DataSource = boList;
                    this.mccBuFaRole.DropDownList.Columns.Add(column);
                }
                return true;
            }
            else
            {
                PMessageProvider.SetErrorMessage(mccBuFaRole, "Es wurde keine Businessfassade für dieses Objekt zugeordnet");
                return false;
            }
        }
        private void SetStatusBar()
        {
            System.Drawing.Icon newIconStatusBar =
                ISServices.GetIconForIndex(this.PDataInterface.PApplicationMenu.PIconIndex);
        }
        #endregion Formular-I-Funktionen
        #region I-Button-Funktionen
        public bool BtnCancelClicked()
        {
            return true;
        }
        public bool BtnOkClicked()
        {
            if (buFaRole == null || buFaRole.PBuFaRole == 0)
                return false;
            GenXmlFiles(buFaRole.PBuFaID, buFaRole.PBuFaObjektTypID, buFaRole.PBuFaRole);

            this.Close();

            return true;
        }
        public bool BtnPrintClicked()
        {
            ISServices.StartUseCase(this, new UseCaseStartInfo(IGUseCaseName.PRINT1), this.PDataInterface);
            SetStatusBar("Print nicht implementiert");
            return true;
        }
        #endregion I-Button-Funktionen
        #region Implementierung
        private void FillVzPfadDatei()
        { 
            string fn = Norrolix.OpenEyeAL.Common.Configuration.PInstance.PDataBusinessFassade.FullName;
            if (!System.IO.Directory.Exists(fn))
            {
                System.IO.Directory.CreateDirectory(fn);
            }
            this.txtVerzeichnis.Text = fn;
            this.txtSchemaFile.Text = this.buFa.PBuFaBez.Trim() + this.buFaRole.PRoleText.Trim() + ".XSD";
            this.txtMusterFile.Text = this.objTyp.PObjektTypBez.Trim() + this.buFaRole.PRoleText.Trim() + ".XML";
            if (buFa.PBuFaKlasse.Length > 0)
            {
                int pos = this.buFa.PBuFaKlasse.LastIndexOf(".") + 1;
                String sprache = this.buFa.PBuFaKlasse.Substring(pos, 2);
            }
        }
        private void GenXmlFiles(int pBuFaID, int pBuFaObjTypID, int pBuFaRole)
        {
            string fn = "";
            bool exist = false;
            Norrolix.OpenEyeAL.Business.ALBuFassadeXY alBuFaXY =
                                new Norrolix.OpenEyeAL.Business.ALBuFassadeXY(pBuFaID, pBuFaObjTypID, pBuFaRole);
            doc = alBuFaXY.PBuFassadeXML;
            fn = this.txtVerzeichnis.Text.Trim() + "\\" + this.txtMusterFile.Text.Trim();
            exist = System.IO.File.Exists(fn);
            if (exist)
            {
                DialogResult result = MessageBox.Show("AL_XmlFileExists", "AL_XmlFileSpeichern", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    doc.Save(fn);
                }
            }
            else
                doc.Save(fn);
            fn = this.txtVerzeichnis.Text.Trim() + "\\" + this.txtSchemaFile.Text.Trim();
            exist = System.IO.File.Exists(fn);
            if (exist)
            {
                DialogResult result = MessageBox.Show("AL_XsdFileExists", "AL_XsdFileSpeichern", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    alBuFaXY.PBuFassade.WriteXmlSchema(fn);
                }
            }
            else
                alBuFaXY.PBuFassade.WriteXmlSchema(fn);
        }
        #endregion Implementierung
        private void mccBuFaRole_ValueChanged(object sender, EventArgs e)
        {
            mccBuFaRole.ValueChanged -= new EventHandler(mccBuFaRole_ValueChanged);
            QuaroRa.LoggerIG.Debug(this, "Event: mccBuFaRole_TextChanged", QuaroRa.LoggerIG.Priority.AL_EVENT);
            if (this.mccBuFaRole.Text.Length > 0)
            {
                if (this.mccBuFaRole.Value != null)
                {
                    buFaRoleID = System.Convert.ToInt32(this.mccBuFaRole.Value);
                    buFaRole = Norrolix.OpenEyeAL.DbObjects.ALBuFaRoleBase.GetById(null, buFaRoleID, new string[0]);
                    if (buFaRole != null)
                    {
                        buFa = Norrolix.OpenEyeAL.DbObjects.ALBuFassadeBase.GetById(null, buFaRole.PBuFaID, new string[0]);
 
                        ///////////////  für beispielhafte Objekte wieder mit der ID vom Objekt versehen   ///////////
                        objTyp = Norrolix.OpenEyeAL.DbObjects.ALBuFaObjektTypBase.GetById(null, buFaRole.PBuFaObjektTypID, new string[0]);
                        roleID = buFaRole.PBuFaRole;
                        if (!beispielKeys)	// für das Probieren mit beispielhaften Objekten muss das wieder gesetzt werden
                        {
                            if (alBuFaObjXY != null)
                            {
                                objTyp.PBspObjektNrID = alBuFaObjXY.PObjektID;
                                objTyp.PBspObjektVersID = alBuFaObjXY.PObjVersionID;
                            }
                        }
                    }

                }

            }
            BindTextBoxes();
            if (buFaRole != null)
                FillVzPfadDatei();
            mccBuFaRole.ValueChanged+= new EventHandler(mccBuFaRole_ValueChanged);

        }

    }
}
