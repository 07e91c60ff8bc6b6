/*
 * Builds a tree of mailbox sources and converts those files into a matching folder layout under an
 * output folder. It also handles the main window's closing, the choice of output location and the
 * report link. LoadFolderTree walks folders recursively and adds nodes through treeView1.Invoke.
 * Each new node is read back from the shared field trdLastAdded, which AddTreeNode sets. Start
 * loops over srcMboxFiles. For each file it rebuilds the source-relative folders, keeps one
 * MboxrdStorageWriter in mbxWriter and calls ReadFolderStructure. Once all files are done it
 * disposes the writer, writes the report and opens Explorer windows. The flags blStopLoading and
 * blCancelConversion are read between entries, so the loops stop or skip work without being
 * interrupted.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using Aspose.Email.Storage.Mbox;
namespace PSTConverterWizard
{
    public partial class MainWindow : Form
    {

        /// <summary>
        /// Creates one tree node and leaves it in trdLastAdded for the caller. The first node ever
        /// added becomes the root and is selected; later nodes go under parentNode, which must then
        /// be non-null.
        /// </summary>
        public void AddTreeNode(TreeNode parentNode, string strSource, int iImage, int iSelectedImage)
        {
            // This label is overwritten on every call, so after a recursive load it shows the last
            // added name plus ":\"; for example "Inbox" gives "Inbox:\".
            lblSource_Directory.Text = strSource + ":\\";
            // When the tree is empty, parentNode is not read, so the first call may pass null.
            if (treeView1.Nodes.Count == 0)
            {

                trdLastAdded = treeView1.Nodes.Add(strSource, strSource, iImage, iSelectedImage);
                treeView1.SelectedNode = treeView1.Nodes[0];
                treeView1.Focus();

            }
            else
            {
                // With blEmptyDir set, a node directly under a level-1 parent gets image 22 for
                // both states and the images passed in are ignored; deeper nodes keep the passed
                // images.
                if (blEmptyDir)
                {
                    if (parentNode.Level == 1)
                    {
                        trdLastAdded = parentNode.Nodes.Add(strSource, strSource, 22, 22);
                    }
                    else
                    {


                        trdLastAdded = parentNode.Nodes.Add(strSource, strSource, iImage, iSelectedImage);
                    }

                }
                else
                {
                    trdLastAdded = parentNode.Nodes.Add(strSource, strSource, iImage, iSelectedImage);
                }
            }
        }
        /// <summary>
        /// Fills the tree under parentNode from strPath and recurses into each listed folder. In
        /// basic mode, .mbox and .del files in this folder become leaf nodes. A subfolder is listed
        /// only if such a file exists somewhere below it. In the other mode, every subfolder that
        /// holds any file below it is listed, with an icon chosen from its name. All errors are
        /// swallowed, so an unreadable folder is just left out.
        /// </summary>
        private void LoadFolderTree(string strPath, TreeNode parentNode)
        {
            try
            {
                string strEntry = string.Empty;
                TreeNode node;
                if (rdbBasic.Checked)
                {
                    // Only this folder's own files are listed here; deeper files are reached by
                    // the recursion further down.
                    string[] files = Directory.GetFiles(strPath, "*.*", SearchOption.TopDirectoryOnly);
                    for (int c = 0; c < files.Length; c++)
                    {
                        // The stop flag is checked before each entry, so a stop request ends the
                        // listing early while nodes already added stay in the tree.
                        if (blStopLoading)
                            break;
                        strEntry = files[c];
                        // The exclusion test runs on the full lower-cased path, so a match in any
                        // parent folder name also skips the file.
                        if (strEntry.ToLower().Contains("<skip-a>") || strEntry.ToLower().Contains("<skip-b>") || strEntry.ToLower().Contains("<skip-c>") || strEntry.ToLower().Contains("<skip-d>"))
                            continue;

                        string strName = string.Empty;
                        // The name is taken after the last path separator; if there is none, strName
                        // stays empty and the extension test fails, so the file is skipped.
                        int indx = strEntry.LastIndexOf(Path.DirectorySeparatorChar);
                        if (indx != -1)
                        {
                            strName = strEntry.Substring(indx + 1);
                        }
                        // The extension test is case-insensitive, so "Inbox.MBOX" is listed too.
                        if (strName.ToLower().EndsWith(".mbox") || strName.ToLower().EndsWith(".del"))
                        {
                            // AddTreeNode stores the node it creates in trdLastAdded, so reading
                            // trdLastAdded right after the Invoke returns is how this worker
                            // thread gets hold of the new node; Invoke blocks until AddTreeNode
                            // has run on the UI thread.
                            treeView1.Invoke(new AddTreeNodeDelegate(AddTreeNode), new object[] { parentNode, strName, 23, 23 });
                            node = trdLastAdded;
                            // The node text is only the file name, while Tag keeps the full path
                            // for later use.
                            node.Tag = strEntry;
                        }
                    }
                }

                strEntry = string.Empty;
                // Each subfolder has its own try block below, so one failing folder does not end
                // the loop over its siblings.
                string[] directories = Directory.GetDirectories(strPath, "*.*", SearchOption.TopDirectoryOnly);
                for (int c = 0; c < directories.Length; c++)
                {
                    try
                    {
                        if (blStopLoading)
                            break;
                        strEntry = directories[c];
                        try
                        {
                            // Unlike the lower-cased file filter, this IndexOf test is
                            // case-sensitive and uses the current culture; it also runs on the
                            // full path.
                            if (strEntry.IndexOf("<dir-a>", 0) != -1 || strEntry.IndexOf("<dir-b>", 0) != -1 || strEntry.IndexOf("<dir-c>", 0) != -1 || strEntry.IndexOf("<dir-d>", 0) != -1)
                                continue;
                        }
                        catch { }

                        string strName = string.Empty;
                        try
                        {
                            int indx = strEntry.LastIndexOf(Path.DirectorySeparatorChar);
                            if (indx != -1)
                            {
                                strName = strEntry.Substring(indx + 1);
                            }
                        }
                        catch { }

                        if (rdbBasic.Checked)
                        {
                            // AllDirectories scans the whole subtree, and a single unreadable
                            // nested folder makes GetFiles throw; the per-folder catch then drops
                            // this folder.
                            string[] subFiles = Directory.GetFiles(strEntry, "*.*", SearchOption.AllDirectories);
                            if (subFiles.Length > 0)
                            {
                                // The scan stops at the first .mbox or .del file, so one match
                                // anywhere below is enough to list the folder.
                                bool hasMbox = false;
                                for (int j = 0; j < subFiles.Length; j++)
                                {
                                    if (blStopLoading)
                                        break;
                                    string strFile = subFiles[j];
                                    if (strFile.ToLower().EndsWith(".mbox") || strFile.ToLower().EndsWith(".del"))
                                    {
                                        hasMbox = true;
                                        break;
                                    }
                                }
                                if (hasMbox)
                                {
                                    // Folder nodes use image 6 and store the full path in Tag; the
                                    // recursive call then fills the new node's children.
                                    treeView1.Invoke(new AddTreeNodeDelegate(AddTreeNode), new object[] { parentNode, strName, 6, 6 });
                                    node = trdLastAdded;
                                    node.Tag = strEntry;
                                    LoadFolderTree(strEntry, node);
                                }
                            }
                        }
                        else
                        {
                            // In this mode the file types do not matter: any folder with at least
                            // one file at any depth below it is a candidate.
                            string[] subFiles = Directory.GetFiles(strEntry, "*.*", SearchOption.AllDirectories);
                            if (subFiles.Length > 0)
                            {
                                // Image 6 is the default. The first test that matches wins, so a
                                // name containing both "eml" and "msg" gets 3; for example
                                // "Work.pst" gives 3 and "Archive.msg" gives 2.
                                int iImage = 6;
                                // These are substring tests on the trimmed lower-cased name, not
                                // extension tests, so "nsf" anywhere in the name matches; only the
                                // "<ext-9>" test further down uses EndsWith.
                                if (strName.ToLower().Trim().Contains(".mbox") || strName.ToLower().Trim().Contains(".pst") || strName.ToLower().Trim().Contains(@"/.") || strName.ToLower().Trim().Contains("nsf") || strName.ToLower().Trim().Contains("tgz") || strName.ToLower().Trim().Contains("eml") || strName.ToLower().Trim().Contains("<type-a>"))
                                {
                                    iImage = 3;
                                }
                                else if (strName.ToLower().Trim().Contains("msg") || strName.ToLower().Trim().Contains("mbx") || strName.ToLower().EndsWith("<ext-9>"))
                                {
                                    iImage = 2;
                                }
                                else if (strName.ToLower().Trim().Contains("<type-b>"))
                                {
                                    iImage = 4;
                                }
                                else if (strName.ToLower().Trim().Contains("<type-c>"))
                                {
                                    iImage = 5;
                                }
                                else if (strName.ToLower().Trim().Contains("<type-d>"))
                                {
                                    iImage = 8;
                                }
                                else if (strName.ToLower().Trim().Contains("<type-e>") || strName.ToLower().Trim().Contains("<type-f>"))
                                {
                                    iImage = 17;
                                }
                                else if (strName.ToLower().Trim().Contains("<ext-11>"))
                                {
                                    iImage = 13;
                                }
                                else if (strName.ToLower().Trim().Contains("<ext-10>"))
                                {
                                    iImage = 18;
                                }

                                // A folder whose name could not be taken after a separator is left
                                // out along with its whole subtree.
                                if (strName.Length > 0)
                                {
                                    string strDisplayName = strName;
                                    // Only the displayed text passes through
                                    // ReplaceSpecialSequences; the Tag set below keeps the raw
                                    // name.
                                    ReplaceSpecialSequences(ref strDisplayName);
                                    treeView1.Invoke(new AddTreeNodeDelegate(AddTreeNode), new object[] { parentNode, strDisplayName, iImage, iImage });
                                    node = trdLastAdded;
                                    // In this mode Tag holds only the folder name, whereas the
                                    // basic-mode branch stores the full path.
                                    node.Tag = strName;
                                    LoadFolderTree(strEntry, node);
                                }
                            }
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }
        /// <summary>
        /// Converts every entry in srcMboxFiles in turn. For each one it rebuilds the
        /// source-relative folder chain under the output folder, then hands off to
        /// ReadFolderStructure. A failure on one file is shown to the user and the loop goes on to
        /// the next.
        /// </summary>
        private void Start()
        {
            try
            {
                string strReport;
                // Relative paths are cut at iLength + 1, so each source file path must start with
                // strSourceDirectory followed by a separator.
                int iLength = strSourceDirectory.Length;
                // Entries are read through ToString, so each element's string form must be a full
                // file path.
                for (int i = 0; i < srcMboxFiles.Count; i++)
                {
                    try
                    {

                        // Once cancellation is set, the remaining files are skipped, but the loop
                        // still runs to the end so the writer is closed and the report is written.
                        if (!blCancelConversion)
                        {

                            // The name is the file name without its last extension; for example
                            // "C:\Src\Inbox.mbox" gives "Inbox".
                            string strMboxName = string.Empty;
                            int indx = srcMboxFiles[i].ToString().LastIndexOf(Path.DirectorySeparatorChar);
                            if (indx != -1)
                            {
                                strMboxName = srcMboxFiles[i].ToString().Substring(indx + 1);
                                indx = strMboxName.LastIndexOf(".");
                                if (indx != -1)
                                    strMboxName = strMboxName.Substring(0, indx);

                            }




                            string strFolderName = string.Empty;
                            string strMBOX_DirName = string.Empty;
                            #region Source Path
                            // The output root is the output folder plus the last segment of the
                            // source folder; for example, source "C:\Mail\Export" and output
                            // "D:\Out" give "D:\Out\Export\".
                            indx = strSourceDirectory.LastIndexOf(Path.DirectorySeparatorChar);
                            if (indx != -1)
                            {
                                strMBOX_DirName = strSourceDirectory.Substring(indx + 1);
                                strFolderName = strMBOX_DirName;
                                try
                                {
                                    // The trailing separator here, plus the backslash added by the
                                    // later joins, gives paths with a doubled separator such as
                                    // "D:\Out\Export\\Work"; Windows path handling collapses it.
                                    strFolderName = textBox5.Text + "\\" + strFolderName + @"\";

                                    if (!Directory.Exists(strFolderName))
                                    {
                                        Directory.CreateDirectory(strFolderName);
                                        strOutputFile = textBox5.Text + "\\" + strMBOX_DirName;
                                        // File.Create returns an open stream that is never closed
                                        // here, so the empty file created at strOutputFile stays
                                        // locked until that stream is finalized.
                                        File.Create(strOutputFile);


                                    }
                                }
                                catch { }

                            }
                            else
                            {
                                // If the source folder has no separator, output goes straight into
                                // the output folder and the folder-building loop below is skipped.
                                strFolderName = textBox5.Text;
                            }

                            #endregion

                            string strTemp = string.Empty;

                            #region Local Path
                            try
                            {
                                // If the path is shorter than the source prefix, Substring throws
                                // and strTemp becomes empty; the loop below then finds no
                                // separator and adds no folders.
                                strTemp = srcMboxFiles[i].ToString().Substring(iLength + 1);
                                // When the relative path ends with "[Sub]", Replace removes every
                                // occurrence of that text, not just the last one; for example
                                // "A\B[Sub]" becomes "A\B".
                                if (strTemp.Length > 5)
                                {
                                    string strLast = strTemp.Substring(strTemp.Length - 5, 5);
                                    if (strLast == @"[Sub]")
                                        strTemp = strTemp.Replace(@"[Sub]", "");
                                }
                            }
                            catch
                            {
                                strTemp = string.Empty;
                            }

                            #endregion

                            #region GetVal
                            bool isMbox = false;
                            bool isDel = false;
                            // The two flags are set only in basic mode; in the other mode the last
                            // segment must match the extension list further down.
                            if (rdbBasic.Checked)
                            {
                                if (srcMboxFiles[i].ToString().ToLower().EndsWith(".mbox"))
                                {
                                    isMbox = true;
                                }
                                else if (srcMboxFiles[i].ToString().ToLower().EndsWith(".del"))
                                {
                                    isDel = true;
                                }

                            }
                            #endregion

                            indx = strSourceDirectory.LastIndexOf(Path.DirectorySeparatorChar);
                            if (indx != -1)
                            {
                                // Each pass peels the first folder off strTemp and goes one level
                                // deeper in the output. For "Work\2020\Inbox.mbox" it makes
                                // "...\Work\" with a writer on "...\Work\Work", then "...\2020\".
                                // The remaining "Inbox.mbox" then becomes a folder of that name
                                // holding a writer file of the same name.
                                while (indx != -1)
                                {
                                    indx = strTemp.IndexOf(Path.DirectorySeparatorChar);
                                    if (indx != -1)//Directory
                                    {
                                        string strDirName = strTemp.Substring(0, indx);
                                        ReplaceSpecialSequences(ref strDirName);

                                        // When the folder already exists, no writer is opened and
                                        // the path grows without a trailing separator.
                                        bool bDirExists = Directory.Exists(strFolderName + "\\" + strDirName);
                                        if (!bDirExists)
                                        {
                                            string pathString1 = strFolderName + @"\" + strDirName;

                                            strFolderName = strFolderName + @"\" + strDirName + @"\";

                                            // A new MboxrdStorageWriter is opened on a file inside
                                            // each newly created folder, with the same name as the
                                            // folder. Any previous writer is disposed
                                            // first, so at most one stays open at a time.
                                            Directory.CreateDirectory(strFolderName);
                                            strOutputFile = pathString1 + @"\" + strDirName;
                                            if (!File.Exists(strOutputFile))
                                            {
                                                if (mbxWriter != null)
                                                {
                                                    mbxWriter.Dispose();
                                                    mbxWriter = null;
                                                }
                                                mbxWriter = new MboxrdStorageWriter(strOutputFile, false);
                                            }
                                        }
                                        else
                                            strFolderName = strFolderName + @"\" + strDirName;
                                        // Removes the segment and its separator, so the next pass
                                        // sees the rest of the relative path.
                                        strTemp = strTemp.Remove(0, indx + 1);
                                    }
                                    else
                                    {
                                        // The last segment, the file name, becomes a folder of its
                                        // own when it matches. If nothing matches, strFolderName
                                        // stays at the parent folder.
                                        if (strTemp.ToLower().EndsWith(".mbox") || strTemp.ToLower().EndsWith(".pst") || strTemp.ToLower().EndsWith(@"/.") || strTemp.ToLower().EndsWith("nsf") || strTemp.ToLower().EndsWith("eml") || (strTemp.ToLower().EndsWith("tgz")) || (strTemp.ToLower().EndsWith("msg") || strTemp.ToLower().EndsWith("mbx")) || strTemp.ToLower().EndsWith("<ext-9>") || strTemp.ToLower().EndsWith("<ext-10>") || strTemp.ToLower().EndsWith("<ext-11>") || isDel || isMbox)
                                        {
                                            // Unlike the folder segments, the file name is used as
                                            // it is, without ReplaceSpecialSequences.
                                            string strDirName = strTemp;

                                            bool bDirExists = Directory.Exists(strFolderName + "\\" + strDirName);
                                            if (!bDirExists)
                                            {
                                                string pathString1 = strFolderName + @"\" + strDirName;

                                                strFolderName = strFolderName + @"\" + strDirName + @"\";

                                                Directory.CreateDirectory(strFolderName);
                                                strOutputFile = pathString1 + @"\" + strDirName;
                                                if (!File.Exists(strOutputFile))
                                                {
                                                    if (mbxWriter != null)
                                                    {
                                                        mbxWriter.Dispose();
                                                        mbxWriter = null;
                                                    }
                                                    mbxWriter = new MboxrdStorageWriter(strOutputFile, false);
                                                }
                                            }
                                            else
                                                strFolderName = strFolderName + @"\" + strDirName;
                                        }
                                        // The loop ends after the last segment whether or not it
                                        // matched.
                                        break;
                                    }
                                }
                            }

                            #region WalkDirectoryTree
                            // ReadFolderStructure gets the file index, the constant 12, the folder
                            // built above and the source path; the writer opened above is still
                            // open during this call.
                            ReadFolderStructure(i, 12, null, null, null, strFolderName, srcMboxFiles[i].ToString(), "", null, null, null, null);


                            #endregion
                        }
                    }
                    catch (Exception oex)
                    {
                        // A failure is reported with the file's path, and the loop goes on to the
                        // next file.
                        MessageBox.Show(srcMboxFiles[i] + ": " + oex.Message, strMessageBoxTitle);
                    }
                }

                
                // The writer from the last created folder stays open until here, after every file
                // has been handled.
                if (mbxWriter != null)
                {
                    mbxWriter.Dispose();
                    mbxWriter = null;
                }
                if (!blCancelConversion)
                    strReport = Properties.Resources.converionCompleted;
                else
                    strReport = Properties.Resources.trialSaveMsg;
                strReport = strReport + " " + Properties.Resources.generatedReportDestriation + " " + textBox5.Text.Trim();
                try
                {

                    // The report gets the output path first and then a status line; any failure
                    // while writing it is ignored.
                    GenerateReport(textBox5.Text.Trim());
                    if (!blCancelConversion)
                    {
                        GenerateReport("Conversion completed.");


                    }
                    else
                    {

                        GenerateReport("Conversion cancelled.");

                    }
                }
                catch { }

                // The output folder is read before the dialogs below, which block until the user
                // dismisses them.
                string strOutputFolder = textBox5.Text;
                CopyReportToOutput();
                
                TopMostMessageBox.Show(strReport, strMessageBoxTitle);
                // When bRunging is set, a second notice follows; blFullTrialSaving chooses which
                // text it shows.
                if (bRunging)
                {
                    if (blFullTrialSaving)
                        strReport = Properties.Resources.pleaseRegister;
                    else
                        strReport = Properties.Resources.seeFullVersion;

                    TopMostMessageBox.Show(strReport, strMessageBoxTitle);
                }

                // The report file under the installation path is opened through Explorer only if
                // it exists.
                string strPath2 = strInstallationPath + "\\" + strReportFileName;
                
                if (File.Exists(strPath2))
                {
                    Process.Start("explorer.exe", strPath2);
                }

                // After a completed run up to three windows can open: the report, the output
                // folder, and the folder above it.
                if (Directory.Exists(strOutputFolder))
                    Process.Start("explorer.exe", strOutputFolder);
                try
                {
                    // This opens the folder above the output folder, found by cutting at the last
                    // separator; when there is none, it opens the output path itself.
                    Process.Start(getContainerPath(textBox5.Text.Trim()));
                }
                catch { }
            }
            catch (Exception oex)
            {
                MessageBox.Show(oex.Message);
            }
        }
        /// <summary>
        /// Returns everything before the last path separator, for example "D:\Out\Inbox" gives "D:\Out".
        /// A path with no separator comes back unchanged.
        /// </summary>
        private string getContainerPath(string strPath)
        {
            string strRtnPath;
            int indx = strPath.LastIndexOf(Path.DirectorySeparatorChar);
            if (indx != -1)
                strRtnPath = strPath.Substring(0, indx);
            else
                strRtnPath = strPath;

            return strRtnPath;

        }
        /// <summary>
        /// While thrConversion is set, closing is refused and the worker is suspended during the
        /// warning and resumed afterwards. Otherwise confirming removes the temp folder and kills
        /// the process, so no further closing handlers run.
        /// </summary>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string strMsg;
                MessageBoxButtons btn;
                if (thrConversion != null)
                {
                    if (thrConversion != null)
                        thrConversion.Suspend();

                    strMsg = Properties.Resources.pleaseFinishProcess;
                    btn = MessageBoxButtons.OK;

                    MessageBox.Show(strMsg, strMessageBoxTitle, btn, MessageBoxIcon.Warning);

                    if (thrConversion != null)
                        thrConversion.Resume();
                    e.Cancel = true;
                    return;
                }
                else
                {
                    strMsg = Properties.Resources.resClosing;
                    btn = MessageBoxButtons.YesNo;
                    DialogResult dr = MessageBox.Show(strMsg, strMessageBoxTitle, btn, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        #region RemoveTempDirectory
                        try
                        {
                            // The temp folder is deleted recursively; if that fails, for example
                            // because it is missing or locked, the error is ignored and the
                            // process is still killed.
                            Directory.Delete(strTempDirectory, true);
                        }
                        catch { }

                        #endregion

                        Process.GetCurrentProcess().Kill();
                    }
                    else
                    {
                        e.Cancel = true;
                    }

                }
            }
            catch { }


        }
        private void textBox5_LostFocus(object sender, EventArgs e)
        {
        }
        private void textBox5_TextChanged(object sender, EventArgs e)
        {
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Switches the output location. When checked, output goes to the parent of the source
        /// folder and button3 is disabled. When unchecked, output goes to a new desktop folder
        /// named from the output format and the current time. strLogPath follows textBox5 in both
        /// cases.
        /// </summary>
        private void checkBox1_CheckStateChanged(object sender, EventArgs e)
        {
            // Nothing changes while the checkbox is hidden.
            if (checkBox1.Visible)
            {
                if (checkBox1.Checked)
                {
                    int indx = strSourceDirectory.LastIndexOf(Path.DirectorySeparatorChar);
                    if (indx != -1)
                    {
                        textBox5.Text = strSourceDirectory.Substring(0, indx);
                    }
                    else
                        textBox5.Text = strSourceDirectory;
                    strLogPath = textBox5.Text + "\\" + "ConversionReport.txt";
                    button3.Enabled = false;
                }
                else
                {
                    DateTime dt = DateTime.Now;
                    // The time format uses hyphens because colons are not allowed in Windows file
                    // names.
                    string strTimeDate = dt.ToString("MM-dd-yyyy HH-mm-ss");
                    string strFileName = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    strFileName += "\\" + strOutputFormat + "_Backup_" + strTimeDate;
                    textBox5.Text = strFileName;
                    strLogPath = textBox5.Text + "\\" + "ConversionReport.txt";
                    button3.Enabled = true;
                }

            }
        }
        /// <summary>
        /// Runs resultsHandling.exe with the report file name and blocks the UI thread until it
        /// exits, then calls deleteLog and loadFile. If the program is not found, nothing happens.
        /// </summary>
        private void lnklblViewReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (File.Exists(strInstallationPath + @"\resultsHandling.exe"))
            {
                Process myProcess = Process.Start(strInstallationPath + @"\resultsHandling.exe", strReportFileName);
                myProcess.WaitForExit();
               
                deleteLog();
                loadFile();

            }
          

		}

        private void lnklbltutorial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The address is handed to the shell, which normally opens it in the default browser.
            ProcessStartInfo sInfo = new ProcessStartInfo(@"https://www.mailserver.example/how-to-convert-notes-nsf-to-eml-format/");
            Process.Start(sInfo);
        }
    }
     
   





}
