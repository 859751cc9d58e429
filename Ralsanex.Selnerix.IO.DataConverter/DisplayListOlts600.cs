/*
 * Shows an Olts600 converter's results as a checkable list and fires enable or disable state
 * changes on the converter as items are checked. The constructor that takes a converter subscribes
 * to ItemConverted and unchecks each item the converter reports as done; Dispose unsubscribes.
 * Item tags must hold ResultsInfoOlts600 objects, and the list tag must hold a bool select-all
 * flag.
 */
using System;
using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralsanex.Selnerix.IO.DataConverter
{
	public class DisplayListOlts600 : System.Windows.Forms.UserControl
	{
		private ConverterOlts600 converter;
		
		#region Vars and Consts
		private System.Windows.Forms.GroupBox groupBoxCables;
		private System.Windows.Forms.ColumnHeader columnHeaderSerialNo;
		private System.Windows.Forms.ColumnHeader columnHeaderResultCount;
		private System.Windows.Forms.ColumnHeader columnHeaderFileName;
		private System.Windows.Forms.ListView listViewResults;
		private System.Windows.Forms.ColumnHeader columnHeaderCheck;
		private System.ComponentModel.Container components = null;
		#endregion

		public DisplayListOlts600()
		{
			InitializeComponent();

			converter = null;
		}

		public DisplayListOlts600(ConverterOlts600 converter) : this()
		{
			this.converter = converter;
			this.converter.ItemConverted +=new ItemConvertedEventHandler(converter_ItemConverted);
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(converter != null)
					converter.ItemConverted -= new ItemConvertedEventHandler(converter_ItemConverted);
				converter = null;

				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Components Initializer
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DisplayListOlts600));
			this.groupBoxCables = new System.Windows.Forms.GroupBox();
			this.listViewResults = new System.Windows.Forms.ListView();
			this.columnHeaderCheck = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderSerialNo = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderResultCount = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderFileName = new System.Windows.Forms.ColumnHeader();
			this.groupBoxCables.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxCables
			// 
			this.groupBoxCables.AccessibleDescription = resources.GetString("groupBoxCables.AccessibleDescription");
			this.groupBoxCables.AccessibleName = resources.GetString("groupBoxCables.AccessibleName");
			this.groupBoxCables.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxCables.Anchor")));
			this.groupBoxCables.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxCables.BackgroundImage")));
			this.groupBoxCables.Controls.Add(this.listViewResults);
			this.groupBoxCables.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxCables.Dock")));
			this.groupBoxCables.Enabled = ((bool)(resources.GetObject("groupBoxCables.Enabled")));
			this.groupBoxCables.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBoxCables.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxCables.Font")));
			this.groupBoxCables.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxCables.ImeMode")));
			this.groupBoxCables.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxCables.Location")));
			this.groupBoxCables.Name = "groupBoxCables";
			this.groupBoxCables.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxCables.RightToLeft")));
			this.groupBoxCables.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxCables.Size")));
			this.groupBoxCables.TabIndex = ((int)(resources.GetObject("groupBoxCables.TabIndex")));
			this.groupBoxCables.TabStop = false;
			this.groupBoxCables.Text = resources.GetString("groupBoxCables.Text");
			this.groupBoxCables.Visible = ((bool)(resources.GetObject("groupBoxCables.Visible")));
			// 
			// listViewResults
			// 
			this.listViewResults.AccessibleDescription = resources.GetString("listViewResults.AccessibleDescription");
			this.listViewResults.AccessibleName = resources.GetString("listViewResults.AccessibleName");
			this.listViewResults.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewResults.Alignment")));
			this.listViewResults.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewResults.Anchor")));
			this.listViewResults.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewResults.BackgroundImage")));
			this.listViewResults.CheckBoxes = true;
			this.listViewResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							   this.columnHeaderCheck,
																							   this.columnHeaderSerialNo,
																							   this.columnHeaderResultCount,
																							   this.columnHeaderFileName});
			this.listViewResults.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewResults.Dock")));
			this.listViewResults.Enabled = ((bool)(resources.GetObject("listViewResults.Enabled")));
			this.listViewResults.Font = ((System.Drawing.Font)(resources.GetObject("listViewResults.Font")));
			this.listViewResults.FullRowSelect = true;
			this.listViewResults.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewResults.ImeMode")));
			this.listViewResults.LabelWrap = ((bool)(resources.GetObject("listViewResults.LabelWrap")));
			this.listViewResults.Location = ((System.Drawing.Point)(resources.GetObject("listViewResults.Location")));
			this.listViewResults.MultiSelect = false;
			this.listViewResults.Name = "listViewResults";
			this.listViewResults.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewResults.RightToLeft")));
			this.listViewResults.Size = ((System.Drawing.Size)(resources.GetObject("listViewResults.Size")));
			this.listViewResults.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewResults.TabIndex = ((int)(resources.GetObject("listViewResults.TabIndex")));
			this.listViewResults.Text = resources.GetString("listViewResults.Text");
			this.listViewResults.View = System.Windows.Forms.View.Details;
			this.listViewResults.Visible = ((bool)(resources.GetObject("listViewResults.Visible")));
			this.listViewResults.Resize += new System.EventHandler(this.listViewResults_Resize);
			this.listViewResults.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewResults_ColumnClick);
			this.listViewResults.SelectedIndexChanged += new System.EventHandler(this.listViewResults_SelectedIndexChanged);
			this.listViewResults.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewResults_ItemCheck);
			// 
			// columnHeaderCheck
			// 
			this.columnHeaderCheck.Text = resources.GetString("columnHeaderCheck.Text");
			this.columnHeaderCheck.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderCheck.TextAlign")));
			this.columnHeaderCheck.Width = ((int)(resources.GetObject("columnHeaderCheck.Width")));
			// 
			// columnHeaderSerialNo
			// 
			this.columnHeaderSerialNo.Text = resources.GetString("columnHeaderSerialNo.Text");
			this.columnHeaderSerialNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderSerialNo.TextAlign")));
			this.columnHeaderSerialNo.Width = ((int)(resources.GetObject("columnHeaderSerialNo.Width")));
			// 
			// columnHeaderResultCount
			// 
			this.columnHeaderResultCount.Text = resources.GetString("columnHeaderResultCount.Text");
			this.columnHeaderResultCount.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderResultCount.TextAlign")));
			this.columnHeaderResultCount.Width = ((int)(resources.GetObject("columnHeaderResultCount.Width")));
			// 
			// columnHeaderFileName
			// 
			this.columnHeaderFileName.Text = resources.GetString("columnHeaderFileName.Text");
			this.columnHeaderFileName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderFileName.TextAlign")));
			this.columnHeaderFileName.Width = ((int)(resources.GetObject("columnHeaderFileName.Width")));
			// 
			// DisplayListOlts600
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.groupBoxCables);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DisplayListOlts600";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.groupBoxCables.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Properties

		internal ListView ListViewResults
		{
			get
			{
				return listViewResults;
			}
		}
		#endregion

		#region UI Event handlers
		private void listViewResults_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void listViewResults_Resize(object sender, System.EventArgs e)
		{
			// Above 500 pixels the file name column takes the remaining width: a 700-pixel list
			// with 120 and 80 pixel columns gives 700 - (200 + 32) = 468.
			if(listViewResults.Width > 500)
			{
				columnHeaderFileName.Width = listViewResults.Width -
									(columnHeaderSerialNo.Width + columnHeaderResultCount.Width + 32);
			}
		}

		private void listViewResults_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			if(listViewResults.Items.Count <= 0)
				return;

			if(e.Column == 0)
			{
				// Toggle the check state of all results
				bool newCheckState = !((bool)listViewResults.Tag);
				listViewResults.Tag = newCheckState;
				foreach(ListViewItem item in listViewResults.Items)
				{
					// Only check if the item has some interesting data
					item.Checked = (newCheckState && ((ResultsInfoOlts600)item.Tag).PowerDataCount > 0);
				}
			}
		}
		#endregion

		#region Converter events
		private void listViewResults_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if(!listViewResults.Enabled)
				return;

			// ItemCheck fires before the item's Checked value changes, so the item is passed on so
			// that its pending state is counted.
			validateSelection(listViewResults.Items[e.Index]);
		}

		private void validateSelection(ListViewItem checkedItem)
		{
			bool enableConversion = false;
			foreach(ListViewItem item in listViewResults.Items)
			{
				// Counts any checked item when none is pending, any other checked item, or the
				// pending item that is still unchecked and is about to become checked.
				if((checkedItem == null && item.Checked) ||
					(item != checkedItem && item.Checked) ||
					(item == checkedItem && !item.Checked)
					)	
				{
					enableConversion = true;
					break;
				}
			}

			converter.FireConverterStateChange(enableConversion ? ConverterStateEvents.EnableConvertAction : ConverterStateEvents.DisableConvertAction);
		}

		private void converter_ItemConverted(object sender, ItemConvertedEventArgs e)
		{
			// Find the converted item
			int targetCableIndex = -1;
			bool anyItemStillChecked = false;
			for(int i = 0; i < listViewResults.Items.Count; i++)
			{
				if(listViewResults.Items[i].Tag == e.Item)
					targetCableIndex = i;
				else
					anyItemStillChecked |= listViewResults.Items[i].Checked;
			}

			// Find out if full select has to be deselected
			if(targetCableIndex >= 0 && targetCableIndex < listViewResults.Items.Count)
				listViewResults.Items[targetCableIndex].Checked = false;
			// Unchecking the converted item above raises ItemCheck and so a state change while the
			// list is enabled; once no other item is checked, the select-all flag is reset so the
			// next header click checks items again.
			if(!anyItemStillChecked && (bool)listViewResults.Tag == true)
				listViewResults.Tag = false;
		}
		#endregion
	}
}
