/*
 * A user control that fills its parent and shares one template file filter between its open and
 * save dialogs.
 */
using System.Windows.Forms;
using IISCrypto.Common;

namespace IISCrypto.Main.Controls
{
    public partial class TemplatesControl : UserControl
    {
        public TemplatesControl()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            // The template pattern is the default choice, with all files offered second.
            ofdMain.Filter = sfdMain.Filter = $"Templates ({Manager.TemplateFileSearchPattern})|{Manager.TemplateFileSearchPattern}|All Files|*.*";
        }
    }
}
