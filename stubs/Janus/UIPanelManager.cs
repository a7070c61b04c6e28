// Stand-in for Janus.Windows.UI.Dock.UIPanelManager (Janus docking-panel manager). The program
// defines no panels in it, so it only keeps its container control. Also declares the Janus
// namespaces the program imports without using a type from them.
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.UI.Dock
{
    public class UIPanelManager : Component, ISupportInitialize
    {
        public UIPanelManager() { }
        public UIPanelManager(IContainer container) { container?.Add(this); }
        public Control ContainerControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

// Imported by the program with no type used (a using directive needs the namespace to exist).
namespace Janus.Windows.Common { internal static class NamespaceMarker { } }
namespace Janus.Windows.UI.CommandBars { internal static class NamespaceMarker { } }
namespace Janus.Windows.EditControls { internal static class NamespaceMarker { } }
