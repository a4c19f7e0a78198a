/*
 * Creates a form of type T, shows it modally and returns the dialog result. The finally block
 * disposes the form even if ShowDialog throws.
 */
using System.Windows.Forms;

namespace Welrizo.WinForms.Utils {
    public static class FormUtils {
        public static DialogResult ShowDialog<T>() where T : Form, new() {
            var form = new T();
            try {
                return form.ShowDialog();
            } finally {
                if (form != null) {
                    form.Dispose();
                }
            }
        }
    }
}
