/*
 * Hosts the cipher suite list with buttons for reordering and bulk checking, and lets a check
 * change only when the click lands on the check box itself. Mouse down records whether the click
 * landed in the box column. ItemCheck vetoes changes when it did not, and turns Indeterminate into
 * Checked. Mouse up clears the flag and promotes leftover Indeterminate items.
 */
using System.Windows.Forms;
using Welrizo.WinForms.Extensions;
using IISCrypto.Main.Properties;

namespace IISCrypto.Main.Controls
{
    public partial class CipherSuitesControl : UserControl
    {
        /// <summary>
        /// Set between mouse down and mouse up when the click was on the item text, so ItemCheck
        /// keeps the current state despite CheckOnClick.
        /// </summary>
        private bool ignoreSSLCheck;

        public CipherSuitesControl()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            clbCipherSuites.DisplayMember = "Name";
        }

        private void btnMoveUp_Click(object sender, System.EventArgs e)
        {
            clbCipherSuites.MoveSelectedItemUp();
        }

        private void btnMoveDown_Click(object sender, System.EventArgs e)
        {
            clbCipherSuites.MoveSelectedItemDown();
        }

        private void clbCipherSuites_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.X <= SystemInformation.MenuCheckSize.Width)
            {
                ignoreSSLCheck = false;
            }
            else
            {
                ignoreSSLCheck = true;
            }
        }

        private void clbCipherSuites_MouseUp(object sender, MouseEventArgs e)
        {
            ignoreSSLCheck = false;
            // Runs only when some items are not Indeterminate: with 5 items and 2 Indeterminate,
            // both become Checked; if all 5 are Indeterminate they stay.
            if (clbCipherSuites.ItemCheckStateCount(CheckState.Indeterminate) < clbCipherSuites.Items.Count)
            {
                for (int i = 0; i < clbCipherSuites.Items.Count; i++)
                {
                    if (clbCipherSuites.GetItemCheckState(i) == CheckState.Indeterminate)
                        clbCipherSuites.SetItemCheckState(i, CheckState.Checked);
                }
            }
        }

        private void clbCipherSuites_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (ignoreSSLCheck)
            {
                e.NewValue = e.CurrentValue;
                return;
            }
            if (e.CurrentValue == CheckState.Indeterminate)
            {
                e.NewValue = CheckState.Checked;
            }
        }

        private void btnCheckAll_Click(object sender, System.EventArgs e)
        {
            clbCipherSuites.SetAllCheckBoxState(CheckState.Checked);
        }

        private void btnUncheckAll_Click(object sender, System.EventArgs e)
        {
            SetAllCheckBoxState(CheckState.Unchecked);
        }

        public void SetAllCheckBoxState(CheckState state)
        {
            // Detached so the handler cannot turn an Indeterminate item into Checked when
            // Unchecked is requested.
            clbCipherSuites.ItemCheck -= clbCipherSuites_ItemCheck;
            try
            {
                clbCipherSuites.SetAllCheckBoxState(state);
            }
            finally
            {
                clbCipherSuites.ItemCheck += clbCipherSuites_ItemCheck;
            }
        }
    }
}
