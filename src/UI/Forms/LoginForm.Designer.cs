namespace TorvoVel.UI.Forms
{
    partial class LoginForm
    {
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblPassword;
        internal System.Windows.Forms.TextBox txtUserName;
        internal System.Windows.Forms.TextBox txtPassword;
        internal System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        private void InitializeComponent()
        {
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblUserName.Location = new System.Drawing.Point(12, 15);
            this.lblUserName.Size = new System.Drawing.Size(80, 20);
            this.lblUserName.Text = "User";
            this.txtUserName.Location = new System.Drawing.Point(100, 12);
            this.txtUserName.Size = new System.Drawing.Size(160, 20);
            this.lblPassword.Location = new System.Drawing.Point(12, 45);
            this.lblPassword.Size = new System.Drawing.Size(80, 20);
            this.lblPassword.Text = "Password";
            this.txtPassword.Location = new System.Drawing.Point(100, 42);
            this.txtPassword.Size = new System.Drawing.Size(160, 20);
            this.txtPassword.UseSystemPasswordChar = true;
            this.btnOk.Location = new System.Drawing.Point(100, 75);
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new System.Drawing.Point(185, 75);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 112);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblUserName, this.txtUserName, this.lblPassword, this.txtPassword, this.btnOk, this.btnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "LoginForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
