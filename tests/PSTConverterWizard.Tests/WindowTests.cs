/*
 * Tests the report link and the close confirmation of the main window. The close tests let
 * MessageBoxes answer the dialogs from a background thread and then check which buttons were
 * clicked, which tells which question the window asked.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PSTConverterWizard.Tests
{
    public class WindowTests
    {
        [Fact]
        public void ReportLinkRunsTheViewerThenRemovesTheReportAndReloads()
        {
            string source = Window.NewFolder();
            Window.Write(Path.Combine(source, "Inbox.mbox"), "");
            using (Window window = new Window())
            {
                window.Set("strSourceDirectory", source);
                string report = Path.Combine(window.Get<string>("strInstallationPath"), window.Get<string>("strReportFileName"));
                File.WriteAllText(report, "report line\n");
                LinkLabel link = window.Get<LinkLabel>("lnklblViewReport");
                // The handler is called directly with the label's only link; afterwards the report
                // must be gone and the tree reloaded as the root plus Inbox.mbox.
                window.Call("lnklblViewReport_LinkClicked", link, new LinkLabelLinkClickedEventArgs(link.Links[0]));

                Assert.False(File.Exists(report));
                Assert.True(Window.Pump(() => window.Nodes.Count() == 2));
            }
        }

        [Fact]
        public void ClosingWhileAConversionRunsIsRefused()
        {
            // The mailbox is a named pipe: the conversion waits on it until the test writes it.
            string source = Window.NewFolder(), mailbox = Path.Combine(source, "Inbox.mbox");
            // Opening a FIFO for reading blocks until a writer opens it, so the conversion thread
            // is still running when the window is closed.
            Process.Start("mkfifo", "\"" + mailbox + "\"").WaitForExit();
            using (Window window = new Window())
            {
                window.Load(source, true, 2);
                window.Nodes.Single(n => n.ImageIndex == 23).Checked = true;
                window.Output(Window.NewFolder());
                window.Get<Button>("btnConvert").PerformClick();
                // Gives the click time to start the conversion thread before it is checked.
                Window.Pump(() => false, 300);
                Assert.NotNull(window.Get<Thread>("thrConversion"));

                // Both OK and No are offered, so a single OK and no No means the window only
                // showed a notice and did not ask whether to close.
                using (MessageBoxes boxes = new MessageBoxes(new Form[0], "OK", "No"))
                {
                    window.Form.Close();
                    Assert.Equal(new[] { "OK" }, boxes.Clicked);
                }
                Assert.False(window.Form.IsDisposed);
                Assert.True(window.Form.Visible);

                string content = Path.Combine(Window.NewFolder(), "content");
                File.WriteAllText(content, "From a@example.org Mon Jan  1 00:00:00 2024\n\nbody\n\n");
                // cp is not waited on: its write unblocks the reader, and the pump below must keep
                // answering boxes until the thread ends.
                Process.Start("cp", "\"" + content + "\" \"" + mailbox + "\"");
                using (new MessageBoxes(new Form[0], "OK"))
                    Assert.True(Window.Pump(() => window.Get<Thread>("thrConversion") == null));
            }
        }

        [Fact]
        public void ClosingAnsweredNoKeepsTheWindow()
        {
            // No is listed first, so a Yes/No question gets No; a Yes would let the close go
            // through.
            using (Window window = new Window())
            using (MessageBoxes boxes = new MessageBoxes(new Form[0], "No", "OK"))
            {
                window.Form.Close();
                Assert.Equal(new[] { "No" }, boxes.Clicked);
                Assert.False(window.Form.IsDisposed);
                Assert.True(window.Form.Visible);
            }
        }
    }
}
