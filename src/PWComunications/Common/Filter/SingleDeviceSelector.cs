/*
 * Lets the user choose one device. The button opens a modal list of all devices ordered by number.
 * The choice is stored in DeviceSelected, shown in the disabled text box and announced through
 * SingleDeviceSelected. The device list is loaded fresh on each click from a data context that is
 * disposed before the dialog opens. Cancelling, or closing without a selection, leaves
 * DeviceSelected and the text unchanged and raises nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common.PwEnums;
using TorvoVel.UI.UserControls.Filter;
using TorvoVel.Common;
using System.Runtime.CompilerServices;
namespace PWComunications.Common.Filter
{
    public class SingleDeviceSelector : BaseUserControl
    {
        #region Members
        private DataTable DTStatusTypeName;
        private string text;
        private PwEnums.EnumClass.FilterDevice _filterOnDeviceForShowing;
        private DataTable DTPrivilegeName;
        public PwEnums.EnumClass.FilterDevice FilterOnDeviceForShowing
        {
            get
            {
                return _filterOnDeviceForShowing;
            }
            set
            {
                _filterOnDeviceForShowing = value;
            }
        }
        public event SingleDeviceSelectedEventHandler SingleDeviceSelected;

        /// <summary>
        /// The device last picked; null until one is.
        /// </summary>
        public vwDevice DeviceSelected { get; set; }
        public bool EnableDisplayTiedToSystem { get; set; }
        public bool EnableGroup { get; set; }
        public bool EnableUpdateDevice { get; set; }
        public bool FilterEnable { get; set; }
        public bool ShowIsPlanForPW { get; set; }
        public bool IsLoadFunction { get; set; }
        public PwEnums.EnumClass.enumSystemType SystemType { get; set; }
        /// <summary>
        /// Hides Control.Text with a plain stored string, so setting it changes neither the
        /// displayed text box nor the base control's text.
        /// </summary>
        public new String Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }
        #endregion

        #region Constructor

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SingleDeviceSelector()
        {
            InitializeComponent();
        }

        #endregion
        #region  Event Method
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSingleDeviceSelected(vwDevice selectedDevice)
        {
            // Checks for subscribers first, since invoking the event with none attached would
            // throw a NullReferenceException.
            if (SingleDeviceSelected != null)
                SingleDeviceSelected(new SingleDeviceSelectedEventArgs(selectedDevice));
        }
        #endregion

        #region Method

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPrivilage_Click(object sender, EventArgs e)
        {
            List<vwDevice> devices;
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // ToList runs the query inside the using block, so the list is complete before the
                // data context is disposed.
                devices = db.vwDevices.OrderBy(d => d.DeviceNo).ToList();
            }
            using (Form picker = new Form { Text = "...", StartPosition = FormStartPosition.CenterParent, Size = new Size(320, 360), MinimizeBox = false, MaximizeBox = false })
            {
                ListBox list = new ListBox { Dock = DockStyle.Fill, FormattingEnabled = true };
                // Each row shows DeviceNo, a dash, then InstallPlace; device 7 installed at Gate
                // shows as "7 - Gate".
                list.Format += (s, a) => a.Value = ((vwDevice)a.ListItem).DeviceNo + " - " + ((vwDevice)a.ListItem).InstallPlace;
                list.DataSource = devices;
                Button ok = new Button { Dock = DockStyle.Bottom, Text = "OK", DialogResult = DialogResult.OK };
                // Setting DialogResult on the modal form closes it, so a double-click accepts the
                // clicked row just as OK does.
                list.DoubleClick += (s, a) => picker.DialogResult = DialogResult.OK;
                picker.Controls.Add(list);
                picker.Controls.Add(ok);
                picker.AcceptButton = ok;
                // SelectedItem is null when the list is empty, so an empty device table also
                // returns without any change.
                if (picker.ShowDialog(this) != DialogResult.OK || list.SelectedItem == null)
                    return;
                DeviceSelected = (vwDevice)list.SelectedItem;
            }
            // Runs after the picker is disposed, using the device kept in DeviceSelected, then
            // notifies listeners with that same object.
            txtPrivilage.Text = DeviceSelected.DeviceNo + " - " + DeviceSelected.InstallPlace;
            OnSingleDeviceSelected(DeviceSelected);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SingleDeviceSelector_Load(object sender, EventArgs e)
        {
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
        /// The text box starts disabled with its designer caption, which stays until a device is
        /// picked. Only the button's Click is wired to the selection logic.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPrivilage = new System.Windows.Forms.TextBox();
            this.btnPrivilage = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(220, 57);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // groupBox1
            //
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtPrivilage);
            this.groupBox1.Controls.Add(this.btnPrivilage);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(214, 49);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            //
            // txtPrivilage
            //
            this.txtPrivilage.Enabled = false;
            this.txtPrivilage.Location = new System.Drawing.Point(6, 19);
            this.txtPrivilage.Name = "txtPrivilage";
            this.txtPrivilage.Size = new System.Drawing.Size(157, 22);
            this.txtPrivilage.TabIndex = 0;
            this.txtPrivilage.Text = "مدیر سیستم";
            this.txtPrivilage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // btnPrivilage
            //
            this.btnPrivilage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrivilage.Location = new System.Drawing.Point(167, 20);
            this.btnPrivilage.Name = "btnPrivilage";
            this.btnPrivilage.Size = new System.Drawing.Size(39, 21);
            this.btnPrivilage.TabIndex = 1;
            this.btnPrivilage.Text = "...";
            this.btnPrivilage.UseVisualStyleBackColor = true;
            this.btnPrivilage.Click += new System.EventHandler(this.btnPrivilage_Click);
            //
            // SingleDeviceSelector
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SingleDeviceSelector";
            this.Size = new System.Drawing.Size(220, 57);
            this.Load += new System.EventHandler(this.SingleDeviceSelector_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtPrivilage;
        private System.Windows.Forms.Button btnPrivilage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        #endregion
    }


}
