/*
 * The constructor offers the grid's visible text columns in a combo box; OK walks the grid's
 * current rows, keeps those whose cell in the chosen column contains the typed text ignoring case,
 * and rebinds the grid to a new list of just those items. The grid's old data source is replaced
 * by the binding source, so a later filter starts from the rows already kept.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace TorvoVel.UI.CommonForms
{
    /// <summary>
    /// A small filter dialog over a grid: keeps the grid's rows whose chosen column holds the text
    /// typed, by putting them in the binding source and binding the grid to it.
    /// </summary>
    public class FilterOption : Form
    {
        private readonly BindingSource bindingSource;
        private readonly GridEX grid;
        internal readonly ComboBox cbColumn = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        internal readonly TextBox txtValue = new TextBox { Dock = DockStyle.Top };
        internal readonly Button btnOk = new Button { Text = "تایید", Dock = DockStyle.Bottom };

        public FilterOption(BindingSource bindingSource, GridEX grid, string entityName)
        {
            this.bindingSource = bindingSource;
            this.grid = grid;
            Text = "جستجو";
            Name = entityName;
            ClientSize = new System.Drawing.Size(260, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOk;
            Controls.Add(btnOk);
            Controls.Add(txtValue);
            Controls.Add(cbColumn);
            // Only visible text columns are offered; cells of other column types cannot be
            // searched here.
            foreach (GridEXColumn c in grid.RootTable.Columns.Where(c => c.Visible && c.ColumnType == ColumnType.Text))
                cbColumn.Items.Add(c.Key);
            if (cbColumn.Items.Count > 0)
                cbColumn.SelectedIndex = 0;
            btnOk.Click += btnOk_Click;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The new list is typed to the grid's item type, so it accepts the same objects the
            // grid was bound to.
            Type itemType = ListBindingHelper.GetListItemType(grid.DataSource, grid.DataMember);
            IList kept = (IList)Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(itemType));
            // Empty text matches every row, since IndexOf of an empty string returns 0.
            string text = txtValue.Text.Trim();
            foreach (GridEXRow row in grid.GetRows())
                if (row.Cells[cbColumn.Text].Text.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                    kept.Add(row.DataRow);
            bindingSource.DataSource = kept;
            grid.DataSource = bindingSource;
            // Setting DialogResult closes the dialog when it was shown with ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
