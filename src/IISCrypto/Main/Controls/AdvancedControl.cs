/*
 * Builds the advanced settings panel from its designer layout, filling its host container.
 */
using System.Windows.Forms;

namespace IISCrypto.Main.Controls
{
    public partial class AdvancedControl : UserControl
    {
        public AdvancedControl()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }
    }
}
