namespace TorvoVel.UI
{
    partial class frmRecieveFngFromZKSensor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecieveFngFromZKSensor));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grbFngVersion = new System.Windows.Forms.GroupBox();
            this.ver10 = new System.Windows.Forms.RadioButton();
            this.ver9 = new System.Windows.Forms.RadioButton();
            this.pbImageFng = new System.Windows.Forms.PictureBox();
            this.imageOK = new System.Windows.Forms.PictureBox();
            this.imageNO = new System.Windows.Forms.PictureBox();
            this.txtMessageBox = new System.Windows.Forms.TextBox();
            this.ZKFPEngX1 = new AxZKFPEngXControl.AxZKFPEngX();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            this.grpProperty.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grbFngVersion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageFng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageNO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZKFPEngX1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(28, 386);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 60);
            // 
            // grpProperty
            // 
            this.grpProperty.Location = new System.Drawing.Point(12, 342);
            // 
            // grpDetail
            // 
            this.grpDetail.Location = new System.Drawing.Point(12, 12);
            // 
            // panControl
            // 
            this.panControl.Location = new System.Drawing.Point(11, 361);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(151, 386);
            this.btnSave.Size = new System.Drawing.Size(132, 62);
            this.btnSave.Visible = true;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(98, 370);
            this.btnDelete.Visible = true;
            // 
            // btnReadFromDB
            // 
            this.btnReadFromDB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReadFromDB.Image = global::TorvoVel.Properties.Resources.pww;
            this.btnReadFromDB.Location = new System.Drawing.Point(11, 199);
            this.btnReadFromDB.Size = new System.Drawing.Size(304, 126);
            this.btnReadFromDB.Click += new System.EventHandler(this.btnReadFromDB_Click);
            this.btnSendToDestination.Click += new System.EventHandler(this.btnSendToDestination_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.grbFngVersion);
            this.groupBox3.Controls.Add(this.pbImageFng);
            this.groupBox3.Controls.Add(this.imageOK);
            this.groupBox3.Controls.Add(this.imageNO);
            this.groupBox3.Controls.Add(this.txtMessageBox);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(9, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(386, 189);
            this.groupBox3.TabIndex = 30;
            this.groupBox3.TabStop = false;
            // 
            // grbFngVersion
            // 
            this.grbFngVersion.Controls.Add(this.ver10);
            this.grbFngVersion.Controls.Add(this.ver9);
            this.grbFngVersion.ForeColor = System.Drawing.Color.White;
            this.grbFngVersion.Location = new System.Drawing.Point(176, 51);
            this.grbFngVersion.Name = "grbFngVersion";
            this.grbFngVersion.Size = new System.Drawing.Size(200, 72);
            this.grbFngVersion.TabIndex = 33;
            this.grbFngVersion.TabStop = false;
            this.grbFngVersion.Text = "نسخه اثر انگشت";
            // 
            // ver10
            // 
            this.ver10.AutoSize = true;
            this.ver10.Checked = true;
            this.ver10.Location = new System.Drawing.Point(7, 43);
            this.ver10.Name = "ver10";
            this.ver10.Size = new System.Drawing.Size(60, 17);
            this.ver10.TabIndex = 10;
            this.ver10.TabStop = true;
            this.ver10.Text = "نسخه 10";
            this.ver10.UseVisualStyleBackColor = true;
            // 
            // ver9
            // 
            this.ver9.AutoSize = true;
            this.ver9.Location = new System.Drawing.Point(7, 20);
            this.ver9.Name = "ver9";
            this.ver9.Size = new System.Drawing.Size(54, 17);
            this.ver9.TabIndex = 9;
            this.ver9.Text = "نسخه 9";
            this.ver9.UseVisualStyleBackColor = true;
            // 
            // pbImageFng
            // 
            this.pbImageFng.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbImageFng.Image = global::TorvoVel.Properties.Resources.flash_disk;
            this.pbImageFng.Location = new System.Drawing.Point(9, 7);
            this.pbImageFng.Name = "pbImageFng";
            this.pbImageFng.Size = new System.Drawing.Size(161, 171);
            this.pbImageFng.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImageFng.TabIndex = 4;
            this.pbImageFng.TabStop = false;
            // 
            // imageOK
            // 
            this.imageOK.Image = global::TorvoVel.Properties.Resources.FNG1;
            this.imageOK.Location = new System.Drawing.Point(202, 129);
            this.imageOK.Name = "imageOK";
            this.imageOK.Size = new System.Drawing.Size(46, 53);
            this.imageOK.TabIndex = 33;
            this.imageOK.TabStop = false;
            this.imageOK.Visible = false;
            // 
            // imageNO
            // 
            this.imageNO.Image = global::TorvoVel.Properties.Resources.FNG2;
            this.imageNO.Location = new System.Drawing.Point(154, 129);
            this.imageNO.Name = "imageNO";
            this.imageNO.Size = new System.Drawing.Size(44, 53);
            this.imageNO.TabIndex = 32;
            this.imageNO.TabStop = false;
            this.imageNO.Visible = false;
            // 
            // txtMessageBox
            // 
            this.txtMessageBox.Location = new System.Drawing.Point(159, 148);
            this.txtMessageBox.Multiline = true;
            this.txtMessageBox.Name = "txtMessageBox";
            this.txtMessageBox.ReadOnly = true;
            this.txtMessageBox.Size = new System.Drawing.Size(191, 30);
            this.txtMessageBox.TabIndex = 7;
            // 
            // ZKFPEngX1
            // 
            this.ZKFPEngX1.Enabled = true;
            this.ZKFPEngX1.Location = new System.Drawing.Point(170, 327);
            this.ZKFPEngX1.Name = "ZKFPEngX1";
            this.ZKFPEngX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ZKFPEngX1.OcxState")));
            this.ZKFPEngX1.Size = new System.Drawing.Size(34, 29);
            this.ZKFPEngX1.TabIndex = 31;
            this.ZKFPEngX1.Visible = false;
            this.ZKFPEngX1.OnCapture += new AxZKFPEngXControl.IZKFPEngXEvents_OnCaptureEventHandler(this.ZKFPEngX1_OnCapture);
            this.ZKFPEngX1.OnEnroll += new AxZKFPEngXControl.IZKFPEngXEvents_OnEnrollEventHandler(this.ZKFPEngX1_OnEnroll_1);
            this.ZKFPEngX1.OnImageReceived += new AxZKFPEngXControl.IZKFPEngXEvents_OnImageReceivedEventHandler(this.ZKFPEngX1_OnImageReceived_1);
            this.ZKFPEngX1.OnFeatureInfo += new AxZKFPEngXControl.IZKFPEngXEvents_OnFeatureInfoEventHandler(this.ZKFPEngX1_OnFeatureInfo_1);
            // 
            // frmRecieveFngFromZKSensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::TorvoVel.Properties.Resources.Untitled_4;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(403, 450);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ZKFPEngX1);
            this.Controls.Add(this.groupBox3);
            this.Name = "frmRecieveFngFromZKSensor";
            this.Text = "دریافت اثر انگشت ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRecieveFngFromZKSensor_FormClosing);
            this.Load += new System.EventHandler(this.frmRecieveFngFromZKSensor_Load);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.ZKFPEngX1, 0);
            this.Controls.SetChildIndex(this.grpDetail, 0);
            this.Controls.SetChildIndex(this.panControl, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            this.grpProperty.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grbFngVersion.ResumeLayout(false);
            this.grbFngVersion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageFng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageNO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZKFPEngX1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox pbImageFng;
        private System.Windows.Forms.PictureBox imageNO;
        private System.Windows.Forms.PictureBox imageOK;
        private AxZKFPEngXControl.AxZKFPEngX ZKFPEngX1;
        private System.Windows.Forms.GroupBox grbFngVersion;
        private System.Windows.Forms.RadioButton ver10;
        private System.Windows.Forms.RadioButton ver9;
        private System.Windows.Forms.TextBox txtMessageBox;
    }
}
