using System.Drawing;
using System.Windows.Forms;

namespace Welrizo.WinForms.Dialogs {
    public partial class PromptDialog : Form {
        public PromptDialog() {
            InitializeComponent();
        }

        /// <summary>
        /// Asks for one line of text. True on OK, with the text in value; false on Cancel.
        /// </summary>
        public static bool Show(string caption, string text, Image image, out string value) {
            using (var dialog = new PromptDialog()) {
                dialog.Text = caption;
                dialog.lblText.Text = text;
                dialog.pbImage.Image = image;
                bool ok = dialog.ShowDialog() == DialogResult.OK;
                value = ok ? dialog.tbValue.Text : null;
                return ok;
            }
        }
    }
}
