/*
 * Wraps the designer layout in a user control that fills its parent.
 */
using System.Windows.Forms;

namespace IISCrypto.Main.Controls
{
    public partial class AboutControl : UserControl
    {
        public AboutControl()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }
    }
}
