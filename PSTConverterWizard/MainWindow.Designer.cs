using System.Drawing;
using System.Windows.Forms;

namespace PSTConverterWizard
{
    public partial class MainWindow
    {
        private TreeView treeView1;
        private ImageList imageList1;
        private Label lblSource_Directory;
        private Button btnBrowse;
        private RadioButton rdbBasic;
        private RadioButton rdbAdvanced;
        private Label lblOutput;
        private TextBox textBox5;
        private Button button3;
        private CheckBox checkBox1;
        private Button btnConvert;
        private LinkLabel lnklblViewReport;
        private LinkLabel lnklbltutorial;

        private void InitializeComponent()
        {
            this.treeView1 = new TreeView();
            this.imageList1 = new ImageList();
            this.lblSource_Directory = new Label();
            this.btnBrowse = new Button();
            this.rdbBasic = new RadioButton();
            this.rdbAdvanced = new RadioButton();
            this.lblOutput = new Label();
            this.textBox5 = new TextBox();
            this.button3 = new Button();
            this.checkBox1 = new CheckBox();
            this.btnConvert = new Button();
            this.lnklblViewReport = new LinkLabel();
            this.lnklbltutorial = new LinkLabel();
            this.SuspendLayout();
            // imageList1: blank placeholders for the 24 icons the tree uses
            for (int i = 0; i < 24; i++)
                this.imageList1.Images.Add(new Bitmap(16, 16));
            // lblSource_Directory
            this.lblSource_Directory.Location = new Point(12, 15);
            this.lblSource_Directory.Size = new Size(460, 20);
            this.lblSource_Directory.Text = "Choose the source folder";
            // btnBrowse
            this.btnBrowse.Location = new Point(480, 10);
            this.btnBrowse.Size = new Size(100, 25);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // rdbBasic
            this.rdbBasic.Checked = true;
            this.rdbBasic.Location = new Point(12, 40);
            this.rdbBasic.Size = new Size(200, 20);
            this.rdbBasic.Text = "Basic (.mbox and .del files)";
            // rdbAdvanced
            this.rdbAdvanced.Location = new Point(220, 40);
            this.rdbAdvanced.Size = new Size(200, 20);
            this.rdbAdvanced.Text = "All folders";
            // treeView1
            this.treeView1.CheckBoxes = true;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new Point(12, 65);
            this.treeView1.Size = new Size(568, 260);
            // lblOutput
            this.lblOutput.Location = new Point(12, 338);
            this.lblOutput.Size = new Size(90, 20);
            this.lblOutput.Text = "Output folder:";
            // textBox5
            this.textBox5.Location = new Point(105, 335);
            this.textBox5.Size = new Size(367, 20);
            this.textBox5.LostFocus += new System.EventHandler(this.textBox5_LostFocus);
            this.textBox5.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            // button3
            this.button3.Location = new Point(480, 333);
            this.button3.Size = new Size(100, 25);
            this.button3.Text = "Browse...";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // checkBox1
            this.checkBox1.Location = new Point(105, 362);
            this.checkBox1.Size = new Size(367, 20);
            this.checkBox1.Text = "Save beside the source folder";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox1.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
            // btnConvert
            this.btnConvert.Location = new Point(480, 395);
            this.btnConvert.Size = new Size(100, 30);
            this.btnConvert.Text = "Convert";
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // lnklblViewReport
            this.lnklblViewReport.Location = new Point(12, 402);
            this.lnklblViewReport.Size = new Size(100, 20);
            this.lnklblViewReport.Text = "View report";
            this.lnklblViewReport.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnklblViewReport_LinkClicked);
            // lnklbltutorial
            this.lnklbltutorial.Location = new Point(120, 402);
            this.lnklbltutorial.Size = new Size(100, 20);
            this.lnklbltutorial.Text = "Tutorial";
            this.lnklbltutorial.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnklbltutorial_LinkClicked);
            // MainWindow
            this.ClientSize = new Size(592, 437);
            this.Controls.AddRange(new Control[] { this.lblSource_Directory, this.btnBrowse, this.rdbBasic, this.rdbAdvanced, this.treeView1, this.lblOutput, this.textBox5, this.button3, this.checkBox1, this.btnConvert, this.lnklblViewReport, this.lnklbltutorial });
            this.Text = "PST Converter Wizard";
            this.FormClosing += new FormClosingEventHandler(this.MainWindow_FormClosing);
            this.Shown += new System.EventHandler(this.checkBox1_CheckStateChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
