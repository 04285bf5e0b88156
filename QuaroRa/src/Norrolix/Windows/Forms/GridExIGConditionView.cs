/*
 * Lists the format conditions of one grid table and lets the user add and remove them. Each added
 * condition compares a column with the typed text, as equal or not equal, and gives matching rows
 * a back colour. Adding and removing change table.FormatConditions at once and then rebuild the
 * list from it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Forms
{
	/// <summary>
	/// Edits the format conditions of a grid table: each one colours the rows whose column
	/// compares to a value. The dialog opens when it is created; DialogResult tells whether the
	/// conditions were changed (OK).
	/// </summary>
	public class GridExIGConditionView : Form
	{
		private GridEXTable table;
		private ListBox lbConditions;
		private ComboBox cbColumn;
		private ComboBox cbOperator;
		private TextBox tbValue;
		private Button btnColor;

		public GridExIGConditionView(GridEXTable pTable)
		{
			// The table must be set before InitializeComponent, which fills the column list from
			// it, and the list box must exist before FillConditions. The constructor returns only
			// after the dialog closes.
			table = pTable;
			InitializeComponent();
			FillConditions();
			this.ShowDialog();
		}

		private void InitializeComponent()
		{
			lbConditions = new ListBox();
			lbConditions.Dock = DockStyle.Fill;
			cbColumn = new ComboBox();
			cbColumn.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach (GridEXColumn lColumn in table.Columns)
			{
				cbColumn.Items.Add(lColumn.Key);
			}
			cbOperator = new ComboBox();
			cbOperator.DropDownStyle = ComboBoxStyle.DropDownList;
			cbOperator.Items.AddRange(new object[] { ConditionOperator.Equal, ConditionOperator.NotEqual });
			cbOperator.SelectedIndex = 0;
			tbValue = new TextBox();
			btnColor = new Button();
			btnColor.Text = ResourceManagerIG.GetString("IC_Colors");
			btnColor.BackColor = Color.LightYellow;
			btnColor.Click += delegate { btnColor.BackColor = ColorListViewerShow(btnColor.BackColor); };
			Button btnAdd = new Button();
			btnAdd.Text = "+";
			btnAdd.Click += new EventHandler(btnAdd_Click);
			Button btnRemove = new Button();
			btnRemove.Text = "-";
			btnRemove.Click += new EventHandler(btnRemove_Click);
			FlowLayoutPanel lEdit = new FlowLayoutPanel();
			lEdit.Dock = DockStyle.Top;
			lEdit.Height = 32;
			lEdit.Controls.AddRange(new Control[] { cbColumn, cbOperator, tbValue, btnColor, btnAdd, btnRemove });
			Button btnOK = new Button();
			btnOK.Text = "OK";
			btnOK.Dock = DockStyle.Bottom;
			btnOK.DialogResult = DialogResult.OK;
			this.Controls.Add(lbConditions);
			this.Controls.Add(lEdit);
			this.Controls.Add(btnOK);
			this.ClientSize = new Size(620, 300);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = ResourceManagerIG.GetString("IC_Bedingungen");
		}

		private static Color ColorListViewerShow(Color pColor)
		{
			return Common.ColorListViewer.Show(pColor, false);
		}

		private void FillConditions()
		{
			lbConditions.Items.Clear();
			foreach (GridEXFormatCondition lCondition in new ArrayList(table.FormatConditions))
			{
				lbConditions.Items.Add(new ConditionItem(lCondition));
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (cbColumn.SelectedItem == null)
			{
				return;
			}
			GridEXFormatCondition lCondition = new GridEXFormatCondition();
			// A new GUID keeps each condition's key unique.
			lCondition.Key = Guid.NewGuid().ToString();
			lCondition.Column = table.Columns[(string)cbColumn.SelectedItem];
			lCondition.ConditionOperator = (ConditionOperator)cbOperator.SelectedItem;
			lCondition.Value1 = tbValue.Text;
			// The colour is the one the colour button shows, which is LightYellow until a colour
			// is picked.
			lCondition.FormatStyle.BackColor = btnColor.BackColor;
			table.FormatConditions.Add(lCondition);
			FillConditions();
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			ConditionItem lItem = lbConditions.SelectedItem as ConditionItem;
			if (lItem != null)
			{
				table.FormatConditions.Remove(lItem.PCondition);
				FillConditions();
			}
		}

		/// <summary>
		/// A condition as the list shows it.
		/// </summary>
		private class ConditionItem
		{
			public ConditionItem(GridEXFormatCondition pCondition)
			{
				PCondition = pCondition;
			}

			public GridEXFormatCondition PCondition { get; private set; }

			public override string ToString()
			{
				// Gives, for example, "Status Equal Open"; a condition without a column starts
				// with a space.
				return (PCondition.Column != null ? PCondition.Column.Key : "") + " " + PCondition.ConditionOperator + " " + PCondition.Value1;
			}
		}
	}
}
