/*
 * Clicks every top-level menu item of the main window in turn and checks that each click opens
 * exactly one new MDI child without raising any message.
 */
using System.Linq;
using System.Windows.Forms;
using TorvoVel.UI.Forms;
using Xunit;

namespace TorvoVel.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void EachMenuItemOpensItsScreen()
        {
            Db.Reset();
            using (MainForm main = new MainForm())
            {
                main.Show();
                // ToList copies the items first, so the loop works on a fixed list while the menu
                // strip may change.
                foreach (ToolStripMenuItem item in main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().ToList())
                {
                    int before = main.MdiChildren.Length;
                    var shown = Dialogs.Run(item.PerformClick, main);
                    Assert.True(main.MdiChildren.Length == before + 1, item.Text);
                    Assert.Empty(shown);
                }
                // Equal totals mean every item opened its own child and none of the opened
                // children closed again.
                Assert.Equal(main.MainMenuStrip.Items.Count, main.MdiChildren.Length);
            }
        }
    }
}
