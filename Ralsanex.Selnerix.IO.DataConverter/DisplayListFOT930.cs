/*
 * A user control that lists cables in a checkable list view. Clicking the first column header
 * checks or unchecks all rows at once, but it never checks a cable with no fibers. Each check
 * change is passed to the converter, which then enables or disables its convert action. When the
 * converter reports an item as converted, that row is unchecked. The list's Tag holds the "all
 * checked" flag as a bool, and each row's Tag holds a CableInfoFOT930; the handlers cast both, so
 * both must be set before the user can click or check.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace Ralsanex.Selnerix.IO.DataConverter
{
	public class DisplayListFOT930 : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Set only by the second constructor. The ItemCheck path calls it without a null check, so
        /// it must be set before rows are checked while the list is enabled.
        /// </summary>
        private ConverterFOT930 converter;

        private System.Windows.Forms.GroupBox groupBoxCables;
		private System.Windows.Forms.ListView listViewCables;
		private System.Windows.Forms.ColumnHeader columnHeaderCableID;
		private System.Windows.Forms.ColumnHeader columnHeaderFibers;
		private System.Windows.Forms.ColumnHeader columnHeaderFileName;
		private System.Windows.Forms.ColumnHeader columnHeaderCheck;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DisplayListFOT930()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            converter = null;
		}

        public DisplayListFOT930(ConverterFOT930 converter)
            : this()
        {
            this.converter = converter;
            // Detached again in Dispose. Delegates built on the same target and method compare
            // equal, so the new delegate there removes this subscription.
            this.converter.ItemConverted += new ItemConvertedEventHandler(converter_ItemConverted);
        }


        /// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (converter != null)
                    converter.ItemConverted -= new ItemConvertedEventHandler(converter_ItemConverted);
                // Cleared so the disposed control drops its reference to the converter.
                converter = null; // Note: Make a clean foot print, if somebody has a hold of it.

				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DisplayListFOT930));
            this.groupBoxCables = new System.Windows.Forms.GroupBox();
            this.listViewCables = new System.Windows.Forms.ListView();
            this.columnHeaderCheck = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCableID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFibers = new System.Windows.Forms.ColumnHeader();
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
            this.groupBoxCables.Controls.Add(this.listViewCables);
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
            // listViewCables
            // 
            this.listViewCables.AccessibleDescription = resources.GetString("listViewCables.AccessibleDescription");
            this.listViewCables.AccessibleName = resources.GetString("listViewCables.AccessibleName");
            this.listViewCables.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewCables.Alignment")));
            this.listViewCables.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewCables.Anchor")));
            this.listViewCables.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewCables.BackgroundImage")));
            this.listViewCables.CheckBoxes = true;
            this.listViewCables.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                            this.columnHeaderCheck,
                                            this.columnHeaderCableID,
                                            this.columnHeaderFibers,
                                            this.columnHeaderFileName});
            this.listViewCables.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewCables.Dock")));
            this.listViewCables.Enabled = ((bool)(resources.GetObject("listViewCables.Enabled")));
            this.listViewCables.Font = ((System.Drawing.Font)(resources.GetObject("listViewCables.Font")));
            this.listViewCables.FullRowSelect = true;
            this.listViewCables.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewCables.ImeMode")));
            this.listViewCables.LabelWrap = ((bool)(resources.GetObject("listViewCables.LabelWrap")));
            this.listViewCables.Location = ((System.Drawing.Point)(resources.GetObject("listViewCables.Location")));
            this.listViewCables.MultiSelect = false;
            this.listViewCables.Name = "listViewCables";
            this.listViewCables.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewCables.RightToLeft")));
            this.listViewCables.Size = ((System.Drawing.Size)(resources.GetObject("listViewCables.Size")));
            this.listViewCables.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewCables.TabIndex = ((int)(resources.GetObject("listViewCables.TabIndex")));
            this.listViewCables.Text = resources.GetString("listViewCables.Text");
            this.listViewCables.View = System.Windows.Forms.View.Details;
            this.listViewCables.Visible = ((bool)(resources.GetObject("listViewCables.Visible")));
            this.listViewCables.Resize += new System.EventHandler(this.listViewCables_Resize);
            this.listViewCables.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewCables_ColumnClick);
            this.listViewCables.SelectedIndexChanged += new System.EventHandler(this.listViewCables_SelectedIndexChanged);
            this.listViewCables.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewCables_ItemCheck);
            // 
            // columnHeaderCheck
            // 
            this.columnHeaderCheck.Text = resources.GetString("columnHeaderCheck.Text");
            this.columnHeaderCheck.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderCheck.TextAlign")));
            this.columnHeaderCheck.Width = ((int)(resources.GetObject("columnHeaderCheck.Width")));
            // 
            // columnHeaderCableID
            // 
            this.columnHeaderCableID.Text = resources.GetString("columnHeaderCableID.Text");
            this.columnHeaderCableID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderCableID.TextAlign")));
            this.columnHeaderCableID.Width = ((int)(resources.GetObject("columnHeaderCableID.Width")));
            // 
            // columnHeaderFibers
            // 
            this.columnHeaderFibers.Text = resources.GetString("columnHeaderFibers.Text");
            this.columnHeaderFibers.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderFibers.TextAlign")));
            this.columnHeaderFibers.Width = ((int)(resources.GetObject("columnHeaderFibers.Width")));
            // 
            // columnHeaderFileName
            // 
            this.columnHeaderFileName.Text = resources.GetString("columnHeaderFileName.Text");
            this.columnHeaderFileName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderFileName.TextAlign")));
            this.columnHeaderFileName.Width = ((int)(resources.GetObject("columnHeaderFileName.Width")));
            // 
            // DisplayListFOT930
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
            this.Name = "DisplayListFOT930";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.groupBoxCables.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Gives the rest of the assembly access to the list. Rows added there need a
        /// CableInfoFOT930 in Tag, and the list's own Tag needs a bool.
        /// </summary>
        internal ListView ListViewCables
        {
            get  { return listViewCables; }
        }

        private void listViewCables_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void listViewCables_Resize(object sender, System.EventArgs e)
        {
            // Below 501 pixels the column widths stay as they were loaded from resources.
            if (this.listViewCables.Width > 500)
            {
                // The file name column takes the width that is left. A list 600 wide, with ID 100
                // and Fibers 60, gives 600 - (100 + 60 + 32) = 408.
                this.columnHeaderFileName.Width = this.listViewCables.Width - (this.columnHeaderCableID.Width + this.columnHeaderFibers.Width + 32);
            }
        }

        private void listViewCables_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // Activate or deactivate all
            if ((this.listViewCables.Items.Count > 0) && (e.Column == 0))
            {
                // Flips the stored "all" flag. The unboxing cast throws if Tag does not hold a
                // bool.
                bool bNewCheckState = !(bool)this.listViewCables.Tag;
                this.listViewCables.Tag = bNewCheckState;
                foreach (ListViewItem item in this.listViewCables.Items)
                {
                    // Unchecking always applies to every row, but checking applies only to rows
                    // with a positive fiber count.
                    item.Checked = (bNewCheckState && (((CableInfoFOT930)item.Tag).Fibers > 0));
                }
            }
        }

        private void listViewCables_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (this.listViewCables.Enabled)
            {
                // ItemCheck fires before the row's Checked value changes, so the row passed here
                // still shows its old state.
                this.validateCableSelection(this.listViewCables.Items[e.Index]);
            }
        }

        /// <summary>
        /// Decides whether at least one row will be checked once the pending change is applied.
        /// That is true if any other row is checked, or if the changing row is unchecked now and is
        /// about to become checked. With null, only the current states count. Example: only A is
        /// checked and the user unchecks A, so nothing matches and the convert action is disabled.
        /// </summary>
        private void validateCableSelection(ListViewItem checkedItem)
        {
            bool bCheckState = false;
            foreach (ListViewItem item in this.listViewCables.Items)
            {
                if (((checkedItem == null) && item.Checked) ||
                    ((item != checkedItem) && item.Checked) ||
                    ((item == checkedItem) && !item.Checked) )
                {
                    bCheckState = true;
                    break;
                }
            }

            this.converter.FireConverterStateChange(bCheckState ? ConverterStateEvents.EnableConvertAction : ConverterStateEvents.DisableConvertAction);
        }

        /// <summary>
        /// Finds the row whose Tag is the converted object by reference, and notes whether any
        /// other row is still checked.
        /// </summary>
        private void converter_ItemConverted(object sender, ItemConvertedEventArgs e)
        {
            int nConvertedItemIndex = -1;
            bool bIsAnyItemStillChecked = false;
            int i = 0;
            for (; i < this.listViewCables.Items.Count; i++)
            {
                if (this.listViewCables.Items[i].Tag == e.Item)
                {
                    nConvertedItemIndex = i;
                }
                else
                {
                    bIsAnyItemStillChecked |= this.listViewCables.Items[i].Checked;
                }
            }

            // The index stays -1 when no row holds the object, and then no row is changed.
            if ((nConvertedItemIndex >= 0) && (nConvertedItemIndex < this.listViewCables.Items.Count))
            {
                // Setting Checked raises ItemCheck, so the convert action is checked again through
                // validateCableSelection.
                this.listViewCables.Items[nConvertedItemIndex].Checked = false;
            }

            // If this is the last item, that is deselected, then also deselect 'All' check-state
            if (!bIsAnyItemStillChecked && (bool)this.listViewCables.Tag)
            {
                // Reset so that the next header click checks all rows again instead of clearing
                // them.
                this.listViewCables.Tag = false;
            }
        }

    }
}
