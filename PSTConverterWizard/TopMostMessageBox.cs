using System.Drawing;
using System.Windows.Forms;

namespace PSTConverterWizard
{
    /// <summary>
    /// Shows a message box owned by a hidden topmost window, so it comes up above every other window
    /// even when called from a worker thread.
    /// </summary>
    static class TopMostMessageBox
    {
        public static DialogResult Show(string text, string title)
        {
            using (Form owner = new Form())
            {
                owner.TopMost = true;
                owner.ShowInTaskbar = false;
                owner.StartPosition = FormStartPosition.Manual;
                owner.Location = new Point(-2000, -2000);
                owner.Size = new Size(1, 1);
                owner.Show();
                return MessageBox.Show(owner, text, title);
            }
        }
    }
}
