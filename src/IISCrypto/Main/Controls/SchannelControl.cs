/*
 * Hosts the designer's five checked lists and fills whatever container holds it.
 */
using System.Windows.Forms;

namespace IISCrypto.Main.Controls
{
    public partial class SchannelControl : UserControl
    {
        public SchannelControl()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }
    }
}
