/*
 * Lets the user choose which personnel to work on: by a from-to number range on the PENO column,
 * by one section, or all. The choice becomes a list on the event arguments. Load obtains the
 * shared utilities object, fills the section combo from a query keyed by the global service id,
 * and syncs which inputs are enabled. OnFilterPersonnel_Method then reads the radio buttons and
 * inputs, runs the matching query and writes its result to args.LstPersonel. It relies on Load
 * having run first, because it uses the utilities object and section list set there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorvoVel.DAL.LinQ;
using TorvoVel.Service;
using TorvoVel.UserControl.Filter;
using System.Runtime.CompilerServices;

namespace PWComunications.Common.Filter
{
    public class FilterOnPersonnel : BaseUserControl
    {
        #region Members
        private TorvoVel.Common.Utilities ut;
        private List<TorvoVel.DAL.LinQ.SECTION> listZaltavelSECTIONS;
        public event TorvoVel.UserControl.Filter.UCFilterPersonelEventHandler FilterPersonel;
        #endregion

        #region Constructor

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FilterOnPersonnel()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FilterOnPersonnel_Load(object sender, EventArgs e)
        {
            // Must come before FillSectionsTitle, which queries through ut.
            ut = TorvoVel.DAL.LinQ.Utilities.Instance;
            FillSectionsTitle();
            // Called directly so the enabled state matches the radio button the designer checked.
            // The designer sets Checked before wiring the handler, so no CheckedChanged has fired
            // yet.
            rdbAllPersonnels_CheckedChanged(this, EventArgs.Empty);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdbAllPersonnels_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by all three radio buttons. The number boxes are enabled only under the range
            // option and the combo only under the section option, so the All option disables both.
            txtFromNo.Enabled = txtToNo.Enabled = rdbFromToNo.Checked ? true : false;
            cmbSectors.Enabled = rdbSectors.Checked ? true : false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillSectionsTitle()
        {
            // Combo items are added in list order, so SelectedIndex indexes listZaltavelSECTIONS
            // directly. Nothing is cleared first, so a second call would add duplicate titles.
            listZaltavelSECTIONS = ut.GetDataBySid<SECTION, string>(Convert.ToString(Globality.GlobService.Id));
            cmbSectors.Items.AddRange(listZaltavelSECTIONS.ConvertAllToString(list => list.TITLE).ToArray());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string OnFilterPersonnel_Method(UCFilterPersonelEventArgs args)
        {
            // Returns an empty string whether or not the query gave a list. "ErrorFalse" means To
            // is below From or a bound is not a whole number, and "ErrorNone" means no usable
            // option was chosen. The All option leaves LstPersonel null.
            if (rdbAllPersonnels.Checked)
                return (args.LstPersonel = null) == null ? string.Empty : string.Empty;            
            // Choosing the section option with nothing picked in the combo falls through to the
            // error message at the end.
            if (rdbSectors.Checked && cmbSectors.SelectedIndex != -1)
                return (args.LstPersonel = ut.GetDataByPercode<PERSONEL, string>(listZaltavelSECTIONS[cmbSectors.SelectedIndex].CODE)) == null ? string.Empty : string.Empty;
            if (rdbFromToNo.Checked && txtFromNo.Text != "")
            {
                // From must parse as an int; To is checked only when it is not blank. The parsed
                // values are not kept, and the texts are parsed again below.
                if (!int.TryParse(txtFromNo.Text, out int from) || (txtToNo.Text != "" && !int.TryParse(txtToNo.Text, out int to)))
                {
                    MessageBox.Show("بازه وارد شده نادرست می باشد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return "ErrorFalse";
                }
                // With From 10 and To 25 the query covers 10 to 25, while From 10 with To 5 is
                // rejected. Equal bounds are allowed.
                if (txtToNo.Text != "")
                {
                    if (int.Parse(txtToNo.Text) >= int.Parse(txtFromNo.Text))
                        return (args.LstPersonel = ut.GetDataByIntRange<PERSONEL>("PENO", int.Parse(txtFromNo.Text), int.Parse(txtToNo.Text))) == null ? string.Empty : string.Empty;
                    else
                    {
                        MessageBox.Show("بازه وارد شده نادرست می باشد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return "ErrorFalse";
                    }
                }
                else
                    return (args.LstPersonel = ut.GetDataByIntRange<PERSONEL>("PENO", int.Parse(txtFromNo.Text), int.Parse(txtFromNo.Text))) == null ? string.Empty : string.Empty;

            }

            // Reached when the range option has a blank From, the section option has no selection,
            // or no radio button is checked.
            MessageBox.Show("هیچ یک از بازه های مشخص شده انتخاب نشده", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return "ErrorNone";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void grpFiltering_Enter(object sender, EventArgs e)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtToNo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtFromNo_TextChanged(object sender, EventArgs e)
        {
            // Each non-blank edit of From is copied into To, so To equals From unless it is typed
            // afterwards. Clearing From leaves To as it was.
            if (txtFromNo.Text != "")
                txtToNo.Text = txtFromNo.Text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code


        /// <summary>
        /// rdbFromToNo starts checked while the number boxes and combo start disabled. Load's call
        /// to the CheckedChanged handler is what enables the range boxes. The control's size is
        /// pinned by equal minimum and maximum sizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpFiltering = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtToNo = new System.Windows.Forms.TextBox();
            this.txtFromNo = new System.Windows.Forms.TextBox();
            this.rdbFromToNo = new System.Windows.Forms.RadioButton();
            this.cmbSectors = new System.Windows.Forms.ComboBox();
            this.rdbSectors = new System.Windows.Forms.RadioButton();
            this.rdbAllPersonnels = new System.Windows.Forms.RadioButton();
            this.grpFiltering.SuspendLayout();
            this.SuspendLayout();
            //
            // grpFiltering
            //
            this.grpFiltering.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpFiltering.BackColor = System.Drawing.SystemColors.Control;
            this.grpFiltering.Controls.Add(this.tableLayoutPanel1);
            this.grpFiltering.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFiltering.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.grpFiltering.Location = new System.Drawing.Point(0, 0);
            this.grpFiltering.Margin = new System.Windows.Forms.Padding(4);
            this.grpFiltering.Name = "grpFiltering";
            this.grpFiltering.Padding = new System.Windows.Forms.Padding(4);
            this.grpFiltering.Size = new System.Drawing.Size(336, 144);
            this.grpFiltering.TabIndex = 3;
            this.grpFiltering.TabStop = false;
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.74923F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.73187F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.37349F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtToNo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtFromNo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rdbFromToNo, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbSectors, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.rdbSectors, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.rdbAllPersonnels, 2, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 18);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(328, 91);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // label2
            //
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 7);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "-";
            //
            // txtToNo
            //
            this.txtToNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtToNo.Enabled = false;
            this.txtToNo.Location = new System.Drawing.Point(129, 5);
            this.txtToNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtToNo.Name = "txtToNo";
            this.txtToNo.Size = new System.Drawing.Size(124, 22);
            this.txtToNo.TabIndex = 14;
            this.txtToNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtToNo_KeyPress);
            //
            // txtFromNo
            //
            this.txtFromNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFromNo.Enabled = false;
            this.txtFromNo.Location = new System.Drawing.Point(5, 5);
            this.txtFromNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtFromNo.Name = "txtFromNo";
            this.txtFromNo.Size = new System.Drawing.Size(114, 22);
            this.txtFromNo.TabIndex = 15;
            this.txtFromNo.TextChanged += new System.EventHandler(this.txtFromNo_TextChanged);
            this.txtFromNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtToNo_KeyPress);
            //
            // rdbFromToNo
            //
            this.rdbFromToNo.Checked = true;
            this.rdbFromToNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbFromToNo.Location = new System.Drawing.Point(262, 5);
            this.rdbFromToNo.Margin = new System.Windows.Forms.Padding(4);
            this.rdbFromToNo.Name = "rdbFromToNo";
            this.rdbFromToNo.Size = new System.Drawing.Size(62, 60);
            this.rdbFromToNo.TabIndex = 9;
            this.rdbFromToNo.TabStop = true;
            this.rdbFromToNo.Text = " از نوبت کاری";
            this.rdbFromToNo.UseVisualStyleBackColor = true;
            this.rdbFromToNo.CheckedChanged += new System.EventHandler(this.rdbAllPersonnels_CheckedChanged);
            //
            // cmbSectors
            //
            this.cmbSectors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSectors.Enabled = false;
            this.cmbSectors.FormattingEnabled = true;
            this.cmbSectors.Location = new System.Drawing.Point(5, 73);
            this.cmbSectors.Margin = new System.Windows.Forms.Padding(4);
            this.cmbSectors.Name = "cmbSectors";
            this.tableLayoutPanel1.SetRowSpan(this.cmbSectors, 2);
            this.cmbSectors.Size = new System.Drawing.Size(248, 24);
            this.cmbSectors.TabIndex = 17;
            //
            // rdbSectors
            //
            this.rdbSectors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbSectors.Location = new System.Drawing.Point(307, 69);
            this.rdbSectors.Margin = new System.Windows.Forms.Padding(4);
            this.rdbSectors.Name = "rdbSectors";
            this.rdbSectors.Size = new System.Drawing.Size(17, 31);
            this.rdbSectors.TabIndex = 16;
            this.rdbSectors.TabStop = true;
            this.rdbSectors.Text = "بر اساس بخشها";
            this.rdbSectors.UseVisualStyleBackColor = true;
            this.rdbSectors.CheckedChanged += new System.EventHandler(this.rdbAllPersonnels_CheckedChanged);
            //
            // rdbAllPersonnels
            //
            this.rdbAllPersonnels.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbAllPersonnels.AutoSize = true;
            this.rdbAllPersonnels.Location = new System.Drawing.Point(265, 108);
            this.rdbAllPersonnels.Margin = new System.Windows.Forms.Padding(4);
            this.rdbAllPersonnels.Name = "rdbAllPersonnels";
            this.rdbAllPersonnels.Size = new System.Drawing.Size(55, 21);
            this.rdbAllPersonnels.TabIndex = 18;
            this.rdbAllPersonnels.TabStop = true;
            this.rdbAllPersonnels.Text = "همه";
            this.rdbAllPersonnels.UseVisualStyleBackColor = true;
            this.rdbAllPersonnels.CheckedChanged += new System.EventHandler(this.rdbAllPersonnels_CheckedChanged);
            //
            // FilterOnPersonnel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpFiltering);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximumSize = new System.Drawing.Size(336, 150);
            this.MinimumSize = new System.Drawing.Size(336, 150);
            this.Name = "FilterOnPersonnel";
            this.Size = new System.Drawing.Size(336, 144);
            this.Load += new System.EventHandler(this.FilterOnPersonnel_Load);
            this.grpFiltering.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created child controls. The components container here is this class's own and
        /// is released by its Dispose override.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpFiltering;
        private System.Windows.Forms.ComboBox cmbSectors;
        private System.Windows.Forms.RadioButton rdbSectors;
        private System.Windows.Forms.RadioButton rdbAllPersonnels;
        private System.Windows.Forms.TextBox txtToNo;
        private System.Windows.Forms.TextBox txtFromNo;
        private System.Windows.Forms.RadioButton rdbFromToNo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;

        #endregion
    }
}
