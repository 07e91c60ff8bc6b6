/*
 * Drives the main window end to end on real temporary folders: each test writes mbox text, loads
 * it as the Browse button would, checks nodes, converts, and compares the written files and report
 * with the input. Mbox builds the text so that a read-and-rewrite round trip must give back
 * exactly the same text. Convert returns how many message boxes were answered, and the tests check
 * that count too. The last test drives the output-folder check box instead of a conversion.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace PSTConverterWizard.Tests
{
    public class ConversionTests
    {
        // Each message as an mboxrd file holds it: its "From " line, its lines and a blank line.
        static string Mbox(params string[] bodies) =>
            string.Concat(bodies.Select((b, i) => "From sender@example.org Mon Jan  1 00:00:0" + (i % 10) + " 2024\nSubject: " + i + "\n\n" + b + "\n\n"));

        [Fact]
        public void CheckedMailboxesInBasicModeBecomeMboxFilesUnderTheOutputFolder()
        {
            string source = Window.NewFolder(), output = Window.NewFolder();
            // The second line starts with ">From": mboxrd reading strips one ">" and writing adds
            // it back, so the copy equals the input only if both sides handle that escape.
            string inbox = Mbox("first\n>From the start of a line", "second");
            string sent = Mbox("third");
            Window.Write(Path.Combine(source, "a", "Inbox.mbox"), inbox);
            Window.Write(Path.Combine(source, "b", "c", "Sent.mbox"), sent);
            using (Window window = new Window())
            {
                // Six nodes are awaited: the root, folders a, b and c, and the two mailbox files.
                window.Load(source, true, 6);
                // Index 23 is the icon basic mode gives to mailbox files (see LoadFolderTests), so
                // this checks both mailboxes and no folder.
                foreach (TreeNode node in window.Nodes.Where(n => n.ImageIndex == 23))
                    node.Checked = true;
                Assert.Equal(2, window.Convert(output));

                // Output mirrors each file's relative path under a folder named after the source,
                // and each mailbox becomes a folder holding one file of the same name.
                string root = Path.Combine(output, Path.GetFileName(source));
                Assert.Equal(inbox, File.ReadAllText(Path.Combine(root, "a", "Inbox.mbox", "Inbox.mbox")));
                Assert.Equal(sent, File.ReadAllText(Path.Combine(root, "b", "c", "Sent.mbox", "Sent.mbox")));
                // Three messages in all stay under the trial limit, so the full-trial flag stays
                // false.
                Assert.False(window.Get<bool>("blFullTrialSaving"));
                string report = File.ReadAllText(Path.Combine(output, "ConversionReport.txt"));
                Assert.Contains("Conversion completed.", report);
                // The report names each source file with the count of messages written from it.
                Assert.Contains(Path.Combine(source, "a", "Inbox.mbox") + ": 2 messages written", report);
            }
        }

        [Fact]
        public void CheckedFolderInOtherModeWritesItsFilesIntoTheFolderNamedMailbox()
        {
            string source = Window.NewFolder(), output = Window.NewFolder();
            string inbox = Mbox("one", "two");
            Window.Write(Path.Combine(source, "a", "Inbox"), inbox);
            Window.Write(Path.Combine(source, "b", "Other"), Mbox("not checked"));
            using (Window window = new Window())
            {
                // Three nodes: the root and the folders a and b, since this mode lists folders
                // rather than files.
                window.Load(source, false, 3);
                window.Nodes.Single(n => n.Text == "a").Checked = true;
                window.Convert(output);

                string root = Path.Combine(output, Path.GetFileName(source));
                // The checked folder's file lands in a folder named after it, as root\a\a; the
                // unchecked b gets no folder at all.
                Assert.Equal(inbox, File.ReadAllText(Path.Combine(root, "a", "a")));
                Assert.False(Directory.Exists(Path.Combine(root, "b")));
            }
        }

        [Fact]
        public void TrialStopsAfterTwentyFiveMessages()
        {
            string source = Window.NewFolder(), output = Window.NewFolder();
            // Thirty bodies take i up to 29; Mbox's i % 10 keeps the seconds to one digit, so
            // message 29 is stamped 00:00:09.
            string[] bodies = Enumerable.Range(0, 30).Select(i => "message " + i).ToArray();
            Window.Write(Path.Combine(source, "Big.mbox"), Mbox(bodies));
            using (Window window = new Window())
            {
                window.Load(source, true, 2);
                window.Nodes.Single(n => n.ImageIndex == 23).Checked = true;
                Assert.Equal(2, window.Convert(output));

                string written = File.ReadAllText(Path.Combine(output, Path.GetFileName(source), "Big.mbox", "Big.mbox"));
                // Only the first 25 of the 30 messages are written, and the report says the
                // conversion was cancelled.
                Assert.Equal(Mbox(bodies.Take(25).ToArray()), written);
                Assert.True(window.Get<bool>("blFullTrialSaving"));
                Assert.Contains("Conversion cancelled.", File.ReadAllText(Path.Combine(output, "ConversionReport.txt")));
            }
        }

        [Fact]
        public void OutputOptionGivesTheSourcesParentOrTheDatedDesktopFolder()
        {
            string parent = Window.NewFolder();
            using (Window window = new Window())
            {
                TextBox output = window.Get<TextBox>("textBox5");
                CheckBox beside = window.Get<CheckBox>("checkBox1");
                // The default output is a Desktop folder MBOX_Backup_ followed by a date and a
                // time, each as dash-separated digit groups.
                string dated = "^" + Regex.Escape(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\MBOX_Backup_") + @"\d\d-\d\d-\d{4} \d\d-\d\d-\d\d$";
                Assert.Matches(dated, output.Text);

                // With the source at parent\src, checking the box sets the output to parent and
                // disables the output Browse button; unchecking brings back a dated path and
                // enables it.
                window.Set("strSourceDirectory", Path.Combine(parent, "src"));
                beside.CheckState = CheckState.Checked;
                Assert.Equal(parent, output.Text);
                Assert.False(window.Get<Button>("button3").Enabled);

                beside.CheckState = CheckState.Unchecked;
                Assert.Matches(dated, output.Text);
                Assert.True(window.Get<Button>("button3").Enabled);
            }
        }
    }
}
