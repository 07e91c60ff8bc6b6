/*
 * Checks the tree that loading a source folder builds in each mode, on one fixed layout mixing
 * mailbox files, plain files, folders named like mailboxes, an empty folder and a nested one. Each
 * node is flattened to its path, icon index and tag and compared as a sorted list.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace PSTConverterWizard.Tests
{
    public class LoadFolderTests
    {
        /// <summary>
        /// Only .mbox and .del files should count in basic mode; notes.txt, docs, empty, Mail.mbox
        /// and msgstore are there to be left out or given their own icon.
        /// </summary>
        static string MakeSource()
        {
            string source = Window.NewFolder();
            Window.Write(Path.Combine(source, "Inbox.mbox"), "");
            Window.Write(Path.Combine(source, "Trash.del"), "");
            Window.Write(Path.Combine(source, "notes.txt"), "");
            Window.Write(Path.Combine(source, "sub", "deep", "Sent.mbox"), "");
            Window.Write(Path.Combine(source, "sub", "deep", "list.txt"), "");
            Window.Write(Path.Combine(source, "docs", "readme.txt"), "");
            Window.Write(Path.Combine(source, "Mail.mbox", "part.txt"), "");
            Window.Write(Path.Combine(source, "msgstore", "part.txt"), "");
            Directory.CreateDirectory(Path.Combine(source, "empty"));
            return source;
        }

        /// <summary>
        /// FullPath joins node names with the tree's default "\" separator; sorting makes the
        /// tree's own order irrelevant.
        /// </summary>
        static string[] Describe(Window window) =>
            window.Nodes.Select(n => n.FullPath + "|" + n.ImageIndex + "|" + n.Tag).OrderBy(s => s).ToArray();

        [Fact]
        public void BasicModeShowsMailboxFilesAndTheFoldersAboveThem()
        {
            string source = MakeSource();
            string root = Path.GetFileName(source);
            using (Window window = new Window())
            {
                // The root carries no tag; other nodes carry their full path, and only folders
                // leading down to a mailbox file appear.
                window.Load(source, true, 6);
                string[] expected =
                {
                    root + "|6|",
                    root + "\\Inbox.mbox|23|" + Path.Combine(source, "Inbox.mbox"),
                    root + "\\Trash.del|23|" + Path.Combine(source, "Trash.del"),
                    root + "\\sub|6|" + Path.Combine(source, "sub"),
                    root + "\\sub\\deep|6|" + Path.Combine(source, "sub", "deep"),
                    root + "\\sub\\deep\\Sent.mbox|23|" + Path.Combine(source, "sub", "deep", "Sent.mbox"),
                };
                Assert.Equal(expected.OrderBy(s => s), Describe(window));
            }
        }

        [Fact]
        public void OtherModeShowsEveryFolderHoldingFilesWithItsIcon()
        {
            string source = MakeSource();
            string root = Path.GetFileName(source);
            using (Window window = new Window())
            {
                // Here tags are bare folder names; sub appears only as the parent of deep, empty
                // is absent, and Mail.mbox and msgstore get icons 3 and 2 instead of 6.
                window.Load(source, false, 6);
                string[] expected =
                {
                    root + "|6|",
                    root + "\\Mail.mbox|3|Mail.mbox",
                    root + "\\msgstore|2|msgstore",
                    root + "\\docs|6|docs",
                    root + "\\sub|6|sub",
                    root + "\\sub\\deep|6|deep",
                };
                Assert.Equal(expected.OrderBy(s => s), Describe(window));
            }
        }
    }
}
