/*
 * Edits one text number in every language through a grid. On load it queries the stored
 * translations for that number, adds a blank placeholder row for each language in
 * ISServices.PSprachenAll that has none, and binds the rows so only the text column can be
 * selected. Save and PIsDirty both build a business object from the bound rows. The ellipsis
 * button on the text column opens a dialog editor for the current row.
 */
using System;
using System.Windows.Forms;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using System.Collections;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.QuaroRa;
using Ch.Norrolix.Windows;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.OpenEyeAL.Controls 
{
	public partial class UcALTextVerzEdit : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Must be set through PTextVerzNr before the control loads, because LoadGrid queries and
		/// keys placeholders with it.
		/// </summary>
		private int textVerzNr = -1;
		private ALTextverz master = null;

		public UcALTextVerzEdit() {
			InitializeComponent();
		}

		#region public / private properties
		public int PTextVerzNr
		{
			// Returns the key of the entity taken in LoadGrid, not the stored field, so it fails
			// while master is still null before loading.
			get {return  master.PTextNrKey;}
			set {textVerzNr = value;}
        }
		#endregion

		#region Grid & Controls
		private void UcALTextVerzEdit_Load(object sender, EventArgs e)
		{
			LoadGrid();
		}

		private void LoadGrid() {
			// Alle Sprachen anzeigen, auch undefinierte
			ALTextverzSet list = ALTextverzBase.QueryAllForTextNr(null, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, textVerzNr);
			List<int> spracheNrList = new List<int>();
			foreach (ALTextverz txt in list) {
				spracheNrList.Add(txt.PSpracheKey);
			}
			foreach (SpracheInfo info in ISServices.PSprachenAll) {
				if (! spracheNrList.Contains(info.PSpracheID)){
					ALTextverz verz = new ALTextverz();
					// Placeholder for a language with no text yet, keyed to the edited text number.
					verz.PTextNrKey = textVerzNr;
					verz.PSpracheKey = info.PSpracheID;
					verz.PMandantKey = LoginUser.PUserInfo.PMandant;
					verz.PModulKey = LoginUser.PUserInfo.PModul;
					list.AddEntity(verz);
				}
			}
			
			ArrayList cols = new ArrayList();
            cols.Add(list.PColPSpracheText);
			GridEXColumn col = list.PColPTextInh;
			col.ButtonStyle = ButtonStyle.EllipsisButton;
			cols.Add(col);			

            geTextVerz.AddColumns(cols);
			geTextVerz.AllowEdit = InheritableBoolean.True;
			geTextVerz.SetSelectable(false);
			geTextVerz.SetSelectableCells(SelectableCells.CurrentColumn, new string[] {list.PColPTextInh.Key});
			geTextVerz.DataSource = list.PEntities;
			master = list.GetEntity(0, true);
		}
		#endregion

		internal void Save()
		{
			// UpdateData commits pending cell edits to the row objects before GetBo reads them.
			geTextVerz.UpdateData();
			ALTextverzBO bo = GetBo();
			bo.Save();
		}
		
		internal bool PIsDirty
		{
			get
			{
				ALTextverzBO bo = GetBo();
				return bo.PIsBODirty;
			}
		}
		
		/// <summary>
		/// Rows with unfilled text are flagged PIsToDelete, so clearing a translation removes it
		/// when saved; since PIsDirty also calls this, reading it sets the same flags.
		/// </summary>
		private ALTextverzBO GetBo() {
			ALTextverzBO bo = new ALTextverzBO();
			foreach ( ALTextverz entity in (ArrayList) geTextVerz.DataSource) {
				if (! StringHandler.IsFilled(entity.PTextInh) ) {
					entity.PIsToDelete = true;
				}
				bo.AddSubDbObject(entity);
			}
			return bo;
		}

		private void geTextVerz_ColumnButtonClick(object sender, ColumnActionEventArgs e) {
			// A new set is built here only to get the text column's key for comparison.
			if (e.Column.Key == new ALTextverzSet().PColPTextInh.Key) {
				ALTextverz row = (ALTextverz) geTextVerz.GetSelectedRowObject();
				DropDownEditor editor = new DropDownEditor();
				editor.LoadData(DropDownEditor.EditorTyp.TextEditor, row.PTextInh, 300, 100);
				using (editor) {
					if (editor.ShowDialog() == DialogResult.OK) {
						row.PTextInh = editor.PText;
						// RefetchRow makes the grid show the text just written into the row
						// object.
						geTextVerz.RefetchRow();
					}
				}				
			}
		}			
	}
}
