using System.Windows.Forms;

namespace Welrizo.WinForms.Controls {
    /// <summary>
    /// A button drawn flat, for the small image buttons beside the lists.
    /// </summary>
    public class FlatButton : Button {
        public FlatButton() {
            FlatStyle = FlatStyle.Flat;
        }
    }
}
