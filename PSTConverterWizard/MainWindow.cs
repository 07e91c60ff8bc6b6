/*
 * Lets the user pick a source folder, fills a tree from it on a background thread, and converts
 * the checked files by copying their messages into the shared mbxWriter on a second thread.
 * btnConvert_Click builds srcMboxFiles with AddCheckedFiles, resets the cancel and trial state,
 * then runs Start. ReadFolderStructure needs mbxWriter set before it runs, and it appends one line
 * per source file to a report in the startup folder. iSavedMessages counts across every file of
 * one run, so the trial limit covers the whole conversion.
 */
using System;
using System.Collections;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Aspose.Email;
using Aspose.Email.Storage.Mbox;

namespace PSTConverterWizard
{
    public partial class MainWindow : Form
    {
        public delegate void AddTreeNodeDelegate(TreeNode parentNode, string strSource, int iImage, int iSelectedImage);

        /// <summary>
        /// loadFile reads this right after calling AddTreeNode to get the root node it just added.
        /// </summary>
        TreeNode trdLastAdded;
        /// <summary>
        /// blCancelConversion is tested before each message is read, so setting it stops the copy
        /// loop after the current message.
        /// </summary>
        bool blEmptyDir, blStopLoading, blCancelConversion, blFullTrialSaving;
        string strSourceDirectory, strOutputFile, strLogPath;
        string strOutputFormat = "MBOX";
        string strInstallationPath = Application.StartupPath;
        string strReportFileName = "ConversionLog.txt";
        string strMessageBoxTitle;
        string strTempDirectory = Path.Combine(Path.GetTempPath(), "PSTConverterWizard");
        ArrayList srcMboxFiles = new ArrayList();
        MboxrdStorageWriter mbxWriter;
        Thread thrConversion;
        // No registration is part of this program: it always runs as the trial, which writes at
        // most iTrialLimit messages in one conversion.
        bool bRunging = true;
        const int iTrialLimit = 25;
        /// <summary>
        /// Example with the limit of 25: files of 20 and 10 messages write 20, then 5, and the
        /// sixth message of the second file sets both flags.
        /// </summary>
        int iSavedMessages;

        public MainWindow()
        {
            InitializeComponent();
            strMessageBoxTitle = this.Text;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    strSourceDirectory = dlg.SelectedPath;
                    loadFile();
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    textBox5.Text = dlg.SelectedPath;
                    // CopyReportToOutput later copies the report to this path.
                    strLogPath = textBox5.Text + "\\" + "ConversionReport.txt";
                }
            }
        }

        /// <summary>
        /// Clears the tree, adds the source folder as its root and fills it on a worker thread.
        /// </summary>
        private void loadFile()
        {
            treeView1.Nodes.Clear();
            AddTreeNode(null, Path.GetFileName(strSourceDirectory), 6, 6);
            // Locals keep the worker on this root and path even if a later browse changes the
            // fields.
            TreeNode root = trdLastAdded;
            string strPath = strSourceDirectory;
            // As a background thread, it does not keep the process alive when the window closes.
            new Thread(() => LoadFolderTree(strPath, root)) { IsBackground = true }.Start();
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            srcMboxFiles = new ArrayList();
            AddCheckedFiles(treeView1.Nodes, strSourceDirectory);
            blCancelConversion = false;
            blFullTrialSaving = false;
            // Resetting these makes the trial count start at zero for each conversion.
            iSavedMessages = 0;
            thrConversion = new Thread(() =>
            {
                Start();
                thrConversion = null;
            });
            thrConversion.Start();
        }

        /// <summary>
        /// Adds the files behind each checked node: in basic mode the file in its Tag, in the other
        /// mode the files directly inside its folder, whose path joins the Tags below the root.
        /// </summary>
        private void AddCheckedFiles(TreeNodeCollection nodes, string strParentPath)
        {
            foreach (TreeNode node in nodes)
            {
                // The root uses the source folder itself, and each child adds its Tag as a folder
                // name. For example, C:\Mail with Inbox, then Sub, gives C:\Mail\Inbox\Sub.
                string strPath = node.Parent == null ? strParentPath : Path.Combine(strParentPath, (string)node.Tag);
                if (node.Checked)
                {
                    if (rdbBasic.Checked)
                    {
                        // A Tag that is null or not an existing file is skipped.
                        if (File.Exists(node.Tag as string))
                            srcMboxFiles.Add(node.Tag);
                    }
                    else
                        srcMboxFiles.AddRange(Directory.GetFiles(strPath, "*.*", SearchOption.TopDirectoryOnly));
                }
                // Recursing into unchecked nodes too means checked descendants of unchecked
                // folders are still collected.
                AddCheckedFiles(node.Nodes, strPath);
            }
        }

        /// <summary>
        /// Copies every message of the source mailbox into mbxWriter until the conversion is
        /// cancelled or the trial limit is met, then reports how many it wrote.
        /// </summary>
        private void ReadFolderStructure(int iFileIndex, int iFileType, object objStore, object objFolder, object objParentFolder, string strOutputFolder, string strSourceFile, string strFolderPath, object objMessage, object objReader, object objWriter, object objState)
        {
            int iWritten = 0;
            using (MboxrdStorageReader reader = new MboxrdStorageReader(strSourceFile))
            {
                MailMessage message;
                while (!blCancelConversion && (message = reader.ReadNextMessage()) != null)
                {
                    // The check comes before the write, so once 25 are saved, the next message
                    // read is dropped.
                    if (bRunging && iSavedMessages >= iTrialLimit)
                    {
                        blFullTrialSaving = true;
                        blCancelConversion = true;
                        break;
                    }
                    mbxWriter.WriteMessage(message);
                    iSavedMessages++;
                    iWritten++;
                }
            }
            // Also runs after a cancel or the trial stop, and reports the partial count.
            GenerateReport(strSourceFile + ": " + iWritten + " messages written");
        }

        private void GenerateReport(string strLine)
        {
            File.AppendAllText(strInstallationPath + "\\" + strReportFileName, strLine + Environment.NewLine);
        }

        private void CopyReportToOutput()
        {
            // Passing true overwrites any earlier report at the log path.
            File.Copy(strInstallationPath + "\\" + strReportFileName, strLogPath, true);
        }

        private void deleteLog()
        {
            File.Delete(strInstallationPath + "\\" + strReportFileName);
        }
    }
}
