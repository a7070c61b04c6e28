using System;
using System.Windows.Forms;
using TorvoVel.UI.UserControls.CustomGridEX;

namespace TorvoVel.UI.CommonForms
{
    /// <summary>
    /// A screen of two panels: pnlControls on the left holds the screen's controls, pnlResult on
    /// the right the results grid cGrdEXResult. Escape closes the screen.
    /// </summary>
    public class BaseTowPanelForm : BaseForm
    {
        protected Panel pnlControls;
        protected Panel pnlResult;
        protected CustomGridEX cGrdEXResult;

        public BaseTowPanelForm()
        {
            pnlControls = new Panel { Dock = DockStyle.Left, Width = 420, AutoScroll = true };
            pnlResult = new Panel { Dock = DockStyle.Fill };
            cGrdEXResult = new CustomGridEX { Dock = DockStyle.Fill, Name = "cGrdEXResult", ReadOnly = true };
            pnlResult.Controls.Add(cGrdEXResult);
            Controls.Add(pnlResult);
            Controls.Add(pnlControls);
            ClientSize = new System.Drawing.Size(1000, 600);
            KeyPreview = true;
            KeyDown += (s, e) => Window_KeyDown(s, e);
        }

        /// <summary>Styles the results grid after it is bound: its columns fit their contents.</summary>
        public virtual void cGrdEXResult_SetGridExStyle(object sender, EventArgs e)
        {
            cGrdEXResult.AutoSizeColumns();
        }

        public virtual void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
