using System.Collections.Generic;
using System.Windows.Forms;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.UI.UserControls.CustomGridEX
{
    /// <summary>Whether the grid's column visibility may be changed by the user.</summary>
    public enum ElementLockType
    {
        @false,
        @true
    }

    /// <summary>
    /// Settings the alarm-times screen gives the grid: the binding source its edits go through, the
    /// user's saved style rows, the table name, hidden columns, visibility lock and refresh member.
    /// </summary>
    public partial class CustomGridEX
    {
        public BindingSource CustomBindingSource { get; set; }
        public IEnumerable<rpt_GetGridSettingResult> GridEXStyles { get; set; }
        public string GridTableName { get; set; }
        public string[] InvisibleColumns { get; set; }
        public ElementLockType LockVisibility { get; set; }
        public string RefreshDataMember { get; set; }
    }
}
