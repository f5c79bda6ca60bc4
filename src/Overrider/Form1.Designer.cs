namespace Overrider
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.labelProjectOverrideList = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labelReferenceOverrideList = new System.Windows.Forms.Label();
            this.labelProjectProject = new System.Windows.Forms.Label();
            this.labelProjectProjectOverrideList2 = new System.Windows.Forms.Label();
            this.labelReferenceProject = new System.Windows.Forms.Label();
            this.labelReferenceProjectOverrideList2 = new System.Windows.Forms.Label();
            this.labelHistoryC = new System.Windows.Forms.Label();
            this.buttonAnalysis = new System.Windows.Forms.Button();
            this.labelResult = new System.Windows.Forms.Label();
            this.textBoxTagNumber = new System.Windows.Forms.TextBox();
            this.textBoxProjectProjectOverrideList2 = new System.Windows.Forms.TextBox();
            this.textBoxProjectOverrideList = new System.Windows.Forms.TextBox();
            this.textBoxHistoryC = new System.Windows.Forms.TextBox();
            this.textBoxReferenceProjectOverrideList2 = new System.Windows.Forms.TextBox();
            this.textBoxReferenceOverrideList = new System.Windows.Forms.TextBox();
            this.comboBoxResult = new System.Windows.Forms.ComboBox();
            this.buttonBatch = new System.Windows.Forms.Button();
            this.buttonCopyAdded = new System.Windows.Forms.Button();
            this.buttonNoneAdded = new System.Windows.Forms.Button();
            this.buttonAllAdded = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonNoneDeleted = new System.Windows.Forms.Button();
            this.buttonAllDeleted = new System.Windows.Forms.Button();
            this.buttonOverriddenModified = new System.Windows.Forms.Button();
            this.buttonCopyModified = new System.Windows.Forms.Button();
            this.buttonNoneModified = new System.Windows.Forms.Button();
            this.buttonAllModified = new System.Windows.Forms.Button();
            this.buttonOverriddenDeleted = new System.Windows.Forms.Button();
            this.buttonOverriddenAdded = new System.Windows.Forms.Button();
            this.comboBoxProjectProject = new System.Windows.Forms.ComboBox();
            this.comboBoxReferenceProject = new System.Windows.Forms.ComboBox();
            this.textBoxIssueNumber = new System.Windows.Forms.TextBox();
            this.labelHistoryK = new System.Windows.Forms.Label();
            this.textBoxHistoryK = new System.Windows.Forms.TextBox();
            this.buttonOverrideToResult = new System.Windows.Forms.Button();
            this.buttonOverrideToReference = new System.Windows.Forms.Button();
            this.buttonNoneOverridden = new System.Windows.Forms.Button();
            this.buttonAllOverridden = new System.Windows.Forms.Button();
            this.textBoxTagNumberTo = new System.Windows.Forms.TextBox();
            this.textBoxProjectPlatform = new System.Windows.Forms.TextBox();
            this.labelProjectPlatform = new System.Windows.Forms.Label();
            this.textBoxReferencePlatform = new System.Windows.Forms.TextBox();
            this.labelReferencePlatform = new System.Windows.Forms.Label();
            this.labelHistoryF = new System.Windows.Forms.Label();
            this.textBoxHistoryF = new System.Windows.Forms.TextBox();
            this.buttonProjectOverriddenModified = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBoxProject = new System.Windows.Forms.GroupBox();
            this.groupBoxReference = new System.Windows.Forms.GroupBox();
            this.checkedListBoxAdded = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxDeleted = new System.Windows.Forms.CheckedListBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageControl = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButtonIssue = new System.Windows.Forms.RadioButton();
            this.radioButtonTag = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxHistoryMode = new System.Windows.Forms.CheckBox();
            this.checkBoxDeleted = new System.Windows.Forms.CheckBox();
            this.checkBoxModified = new System.Windows.Forms.CheckBox();
            this.checkBoxAdded = new System.Windows.Forms.CheckBox();
            this.tabPageIssues = new System.Windows.Forms.TabPage();
            this.listBoxIssue = new System.Windows.Forms.ListBox();
            this.tabPageLog = new System.Windows.Forms.TabPage();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.tabPageAdded = new System.Windows.Forms.TabPage();
            this.tabPageDeleted = new System.Windows.Forms.TabPage();
            this.tabPageModified = new System.Windows.Forms.TabPage();
            this.checkedListBoxModified = new System.Windows.Forms.CheckedListBox();
            this.tabPageOverridden = new System.Windows.Forms.TabPage();
            this.checkedListBoxOverridden = new System.Windows.Forms.CheckedListBox();
            this.tabPageProject = new System.Windows.Forms.TabPage();
            this.listBoxProject = new System.Windows.Forms.ListBox();
            this.tabPageReference = new System.Windows.Forms.TabPage();
            this.listBoxReference = new System.Windows.Forms.ListBox();
            this.statusStrip1.SuspendLayout();
            this.groupBoxProject.SuspendLayout();
            this.groupBoxReference.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageControl.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabPageIssues.SuspendLayout();
            this.tabPageLog.SuspendLayout();
            this.tabPageAdded.SuspendLayout();
            this.tabPageDeleted.SuspendLayout();
            this.tabPageModified.SuspendLayout();
            this.tabPageOverridden.SuspendLayout();
            this.tabPageProject.SuspendLayout();
            this.tabPageReference.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelProjectOverrideList
            // 
            this.labelProjectOverrideList.AutoSize = true;
            this.labelProjectOverrideList.Location = new System.Drawing.Point(19, 91);
            this.labelProjectOverrideList.Name = "labelProjectOverrideList";
            this.labelProjectOverrideList.Size = new System.Drawing.Size(83, 16);
            this.labelProjectOverrideList.TabIndex = 4;
            this.labelProjectOverrideList.Text = "Override List";
            this.toolTip1.SetToolTip(this.labelProjectOverrideList, "Click to change");
            this.labelProjectOverrideList.Click += new System.EventHandler(this.labelProjectOverrideList_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Text File|*.txt";
            this.openFileDialog1.Title = "Override List";
            // 
            // labelReferenceOverrideList
            // 
            this.labelReferenceOverrideList.AutoSize = true;
            this.labelReferenceOverrideList.Location = new System.Drawing.Point(19, 86);
            this.labelReferenceOverrideList.Name = "labelReferenceOverrideList";
            this.labelReferenceOverrideList.Size = new System.Drawing.Size(83, 16);
            this.labelReferenceOverrideList.TabIndex = 4;
            this.labelReferenceOverrideList.Text = "Override List";
            this.toolTip1.SetToolTip(this.labelReferenceOverrideList, "Click to change");
            this.labelReferenceOverrideList.Click += new System.EventHandler(this.labelReferenceOverrideList_Click);
            // 
            // labelProjectProject
            // 
            this.labelProjectProject.AutoSize = true;
            this.labelProjectProject.Location = new System.Drawing.Point(19, 33);
            this.labelProjectProject.Name = "labelProjectProject";
            this.labelProjectProject.Size = new System.Drawing.Size(83, 16);
            this.labelProjectProject.TabIndex = 0;
            this.labelProjectProject.Text = "Work Space";
            this.toolTip1.SetToolTip(this.labelProjectProject, "Click to change");
            this.labelProjectProject.Click += new System.EventHandler(this.labelProjectProject_Click);
            // 
            // labelProjectProjectOverrideList2
            // 
            this.labelProjectProjectOverrideList2.AutoSize = true;
            this.labelProjectProjectOverrideList2.Location = new System.Drawing.Point(9, 116);
            this.labelProjectProjectOverrideList2.Name = "labelProjectProjectOverrideList2";
            this.labelProjectProjectOverrideList2.Size = new System.Drawing.Size(93, 16);
            this.labelProjectProjectOverrideList2.TabIndex = 6;
            this.labelProjectProjectOverrideList2.Text = "Override List 2";
            this.toolTip1.SetToolTip(this.labelProjectProjectOverrideList2, "Click to change");
            this.labelProjectProjectOverrideList2.Click += new System.EventHandler(this.labelProjectProjectOverrideList2_Click);
            // 
            // labelReferenceProject
            // 
            this.labelReferenceProject.AutoSize = true;
            this.labelReferenceProject.Location = new System.Drawing.Point(17, 24);
            this.labelReferenceProject.Name = "labelReferenceProject";
            this.labelReferenceProject.Size = new System.Drawing.Size(83, 16);
            this.labelReferenceProject.TabIndex = 0;
            this.labelReferenceProject.Text = "Work Space";
            this.toolTip1.SetToolTip(this.labelReferenceProject, "Click to change");
            this.labelReferenceProject.Click += new System.EventHandler(this.labelReferenceProject_Click);
            // 
            // labelReferenceProjectOverrideList2
            // 
            this.labelReferenceProjectOverrideList2.AutoSize = true;
            this.labelReferenceProjectOverrideList2.Location = new System.Drawing.Point(9, 116);
            this.labelReferenceProjectOverrideList2.Name = "labelReferenceProjectOverrideList2";
            this.labelReferenceProjectOverrideList2.Size = new System.Drawing.Size(93, 16);
            this.labelReferenceProjectOverrideList2.TabIndex = 6;
            this.labelReferenceProjectOverrideList2.Text = "Override List 2";
            this.toolTip1.SetToolTip(this.labelReferenceProjectOverrideList2, "Click to change");
            this.labelReferenceProjectOverrideList2.Click += new System.EventHandler(this.labelReferenceProjectOverrideList2_Click);
            // 
            // labelHistoryC
            // 
            this.labelHistoryC.AutoSize = true;
            this.labelHistoryC.Location = new System.Drawing.Point(19, 176);
            this.labelHistoryC.Name = "labelHistoryC";
            this.labelHistoryC.Size = new System.Drawing.Size(81, 16);
            this.labelHistoryC.TabIndex = 10;
            this.labelHistoryC.Text = "History CRB";
            this.toolTip1.SetToolTip(this.labelHistoryC, "Click to change");
            this.labelHistoryC.Click += new System.EventHandler(this.labelHistoryC_Click);
            // 
            // buttonAnalysis
            // 
            this.buttonAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAnalysis.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAnalysis.Location = new System.Drawing.Point(0, 0);
            this.buttonAnalysis.Name = "buttonAnalysis";
            this.buttonAnalysis.Size = new System.Drawing.Size(287, 70);
            this.buttonAnalysis.TabIndex = 0;
            this.buttonAnalysis.Text = "Analysis";
            this.toolTip1.SetToolTip(this.buttonAnalysis, "Analysis override lists and history");
            this.buttonAnalysis.UseVisualStyleBackColor = true;
            this.buttonAnalysis.Click += new System.EventHandler(this.buttonAnalysis_Click);
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Location = new System.Drawing.Point(14, 406);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(88, 16);
            this.labelResult.TabIndex = 2;
            this.labelResult.Text = "Result Folder";
            this.toolTip1.SetToolTip(this.labelResult, "Click to change");
            this.labelResult.Click += new System.EventHandler(this.labelResult_Click);
            // 
            // textBoxTagNumber
            // 
            this.textBoxTagNumber.Location = new System.Drawing.Point(106, 3);
            this.textBoxTagNumber.Name = "textBoxTagNumber";
            this.textBoxTagNumber.Size = new System.Drawing.Size(120, 22);
            this.textBoxTagNumber.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBoxTagNumber, "Tag number within history file for result filtering");
            // 
            // textBoxProjectProjectOverrideList2
            // 
            this.textBoxProjectProjectOverrideList2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxProjectProjectOverrideList2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxProjectProjectOverrideList2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.textBoxProjectProjectOverrideList2.Location = new System.Drawing.Point(106, 116);
            this.textBoxProjectProjectOverrideList2.Name = "textBoxProjectProjectOverrideList2";
            this.textBoxProjectProjectOverrideList2.Size = new System.Drawing.Size(462, 22);
            this.textBoxProjectProjectOverrideList2.TabIndex = 7;
            this.toolTip1.SetToolTip(this.textBoxProjectProjectOverrideList2, "An Override file list maintained by project owner");
            // 
            // textBoxProjectOverrideList
            // 
            this.textBoxProjectOverrideList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxProjectOverrideList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxProjectOverrideList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.textBoxProjectOverrideList.Location = new System.Drawing.Point(106, 88);
            this.textBoxProjectOverrideList.Name = "textBoxProjectOverrideList";
            this.textBoxProjectOverrideList.Size = new System.Drawing.Size(462, 22);
            this.textBoxProjectOverrideList.TabIndex = 5;
            this.toolTip1.SetToolTip(this.textBoxProjectOverrideList, "An Override file list generated by ProcessDsc.exe");
            // 
            // textBoxHistoryC
            // 
            this.textBoxHistoryC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHistoryC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxHistoryC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.textBoxHistoryC.Location = new System.Drawing.Point(106, 173);
            this.textBoxHistoryC.Name = "textBoxHistoryC";
            this.textBoxHistoryC.Size = new System.Drawing.Size(462, 22);
            this.textBoxHistoryC.TabIndex = 11;
            this.toolTip1.SetToolTip(this.textBoxHistoryC, "History file provided by reference code owner with original SVN file list");
            // 
            // textBoxReferenceProjectOverrideList2
            // 
            this.textBoxReferenceProjectOverrideList2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxReferenceProjectOverrideList2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxReferenceProjectOverrideList2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.textBoxReferenceProjectOverrideList2.Location = new System.Drawing.Point(106, 113);
            this.textBoxReferenceProjectOverrideList2.Name = "textBoxReferenceProjectOverrideList2";
            this.textBoxReferenceProjectOverrideList2.Size = new System.Drawing.Size(462, 22);
            this.textBoxReferenceProjectOverrideList2.TabIndex = 7;
            this.toolTip1.SetToolTip(this.textBoxReferenceProjectOverrideList2, "An Override file list maintained by reference code owner");
            // 
            // textBoxReferenceOverrideList
            // 
            this.textBoxReferenceOverrideList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxReferenceOverrideList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxReferenceOverrideList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.textBoxReferenceOverrideList.Location = new System.Drawing.Point(106, 83);
            this.textBoxReferenceOverrideList.Name = "textBoxReferenceOverrideList";
            this.textBoxReferenceOverrideList.Size = new System.Drawing.Size(462, 22);
            this.textBoxReferenceOverrideList.TabIndex = 5;
            this.toolTip1.SetToolTip(this.textBoxReferenceOverrideList, "An Override file list generated by ProcessDsc.exe");
            // 
            // comboBoxResult
            // 
            this.comboBoxResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxResult.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxResult.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.comboBoxResult.FormattingEnabled = true;
            this.comboBoxResult.Location = new System.Drawing.Point(112, 403);
            this.comboBoxResult.Name = "comboBoxResult";
            this.comboBoxResult.Size = new System.Drawing.Size(462, 24);
            this.comboBoxResult.TabIndex = 3;
            this.toolTip1.SetToolTip(this.comboBoxResult, "A folder for overridden files");
            this.comboBoxResult.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SelectionChangeCommitted);
            this.comboBoxResult.Leave += new System.EventHandler(this.comboBoxResult_Leave);
            this.comboBoxResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_KeyDown);
            // 
            // buttonBatch
            // 
            this.buttonBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonBatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBatch.Location = new System.Drawing.Point(0, 0);
            this.buttonBatch.Name = "buttonBatch";
            this.buttonBatch.Size = new System.Drawing.Size(287, 70);
            this.buttonBatch.TabIndex = 0;
            this.buttonBatch.Text = "Batch";
            this.toolTip1.SetToolTip(this.buttonBatch, "Batch processing analysising, adding, deleting, modifying and overriding");
            this.buttonBatch.UseVisualStyleBackColor = true;
            this.buttonBatch.Visible = false;
            this.buttonBatch.Click += new System.EventHandler(this.buttonBatch_Click);
            // 
            // buttonCopyAdded
            // 
            this.buttonCopyAdded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCopyAdded.Location = new System.Drawing.Point(468, 545);
            this.buttonCopyAdded.Name = "buttonCopyAdded";
            this.buttonCopyAdded.Size = new System.Drawing.Size(113, 23);
            this.buttonCopyAdded.TabIndex = 3;
            this.buttonCopyAdded.Text = "to Project";
            this.toolTip1.SetToolTip(this.buttonCopyAdded, "Copy selected files to Project folder");
            this.buttonCopyAdded.UseVisualStyleBackColor = true;
            this.buttonCopyAdded.Click += new System.EventHandler(this.buttonCopyAdded_Click);
            // 
            // buttonNoneAdded
            // 
            this.buttonNoneAdded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNoneAdded.Location = new System.Drawing.Point(90, 545);
            this.buttonNoneAdded.Name = "buttonNoneAdded";
            this.buttonNoneAdded.Size = new System.Drawing.Size(75, 23);
            this.buttonNoneAdded.TabIndex = 2;
            this.buttonNoneAdded.Text = "None";
            this.toolTip1.SetToolTip(this.buttonNoneAdded, "Select no file");
            this.buttonNoneAdded.UseVisualStyleBackColor = true;
            this.buttonNoneAdded.Click += new System.EventHandler(this.buttonNoneAdded_Click);
            // 
            // buttonAllAdded
            // 
            this.buttonAllAdded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAllAdded.Location = new System.Drawing.Point(9, 545);
            this.buttonAllAdded.Name = "buttonAllAdded";
            this.buttonAllAdded.Size = new System.Drawing.Size(75, 23);
            this.buttonAllAdded.TabIndex = 1;
            this.buttonAllAdded.Tag = "";
            this.buttonAllAdded.Text = "All";
            this.toolTip1.SetToolTip(this.buttonAllAdded, "Select all files");
            this.buttonAllAdded.UseVisualStyleBackColor = true;
            this.buttonAllAdded.Click += new System.EventHandler(this.buttonAllAdded_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete.Location = new System.Drawing.Point(468, 545);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(113, 23);
            this.buttonDelete.TabIndex = 4;
            this.buttonDelete.Text = "from Project";
            this.toolTip1.SetToolTip(this.buttonDelete, "Delete selected files from Project folder");
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonNoneDeleted
            // 
            this.buttonNoneDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNoneDeleted.Location = new System.Drawing.Point(90, 545);
            this.buttonNoneDeleted.Name = "buttonNoneDeleted";
            this.buttonNoneDeleted.Size = new System.Drawing.Size(75, 23);
            this.buttonNoneDeleted.TabIndex = 2;
            this.buttonNoneDeleted.Text = "None";
            this.toolTip1.SetToolTip(this.buttonNoneDeleted, "Select no file");
            this.buttonNoneDeleted.UseVisualStyleBackColor = true;
            this.buttonNoneDeleted.Click += new System.EventHandler(this.buttonNoneDeleted_Click);
            // 
            // buttonAllDeleted
            // 
            this.buttonAllDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAllDeleted.Location = new System.Drawing.Point(9, 545);
            this.buttonAllDeleted.Name = "buttonAllDeleted";
            this.buttonAllDeleted.Size = new System.Drawing.Size(75, 23);
            this.buttonAllDeleted.TabIndex = 1;
            this.buttonAllDeleted.Text = "All";
            this.toolTip1.SetToolTip(this.buttonAllDeleted, "Select all files");
            this.buttonAllDeleted.UseVisualStyleBackColor = true;
            this.buttonAllDeleted.Click += new System.EventHandler(this.buttonAllDeleted_Click);
            // 
            // buttonOverriddenModified
            // 
            this.buttonOverriddenModified.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOverriddenModified.Location = new System.Drawing.Point(171, 545);
            this.buttonOverriddenModified.Name = "buttonOverriddenModified";
            this.buttonOverriddenModified.Size = new System.Drawing.Size(100, 23);
            this.buttonOverriddenModified.TabIndex = 3;
            this.buttonOverriddenModified.Text = "Overridden";
            this.toolTip1.SetToolTip(this.buttonOverriddenModified, "Ttoggle selection of overridden files");
            this.buttonOverriddenModified.UseVisualStyleBackColor = true;
            this.buttonOverriddenModified.Click += new System.EventHandler(this.buttonOverriddenModified_Click);
            // 
            // buttonCopyModified
            // 
            this.buttonCopyModified.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCopyModified.Location = new System.Drawing.Point(468, 545);
            this.buttonCopyModified.Name = "buttonCopyModified";
            this.buttonCopyModified.Size = new System.Drawing.Size(113, 23);
            this.buttonCopyModified.TabIndex = 5;
            this.buttonCopyModified.Text = "to Project";
            this.toolTip1.SetToolTip(this.buttonCopyModified, "Copy selected files to Project/Result folder");
            this.buttonCopyModified.UseVisualStyleBackColor = true;
            this.buttonCopyModified.Click += new System.EventHandler(this.buttonCopyModified_Click);
            // 
            // buttonNoneModified
            // 
            this.buttonNoneModified.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNoneModified.Location = new System.Drawing.Point(90, 545);
            this.buttonNoneModified.Name = "buttonNoneModified";
            this.buttonNoneModified.Size = new System.Drawing.Size(75, 23);
            this.buttonNoneModified.TabIndex = 2;
            this.buttonNoneModified.Text = "None";
            this.toolTip1.SetToolTip(this.buttonNoneModified, "Select no file");
            this.buttonNoneModified.UseVisualStyleBackColor = true;
            this.buttonNoneModified.Click += new System.EventHandler(this.buttonNoneModified_Click);
            // 
            // buttonAllModified
            // 
            this.buttonAllModified.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAllModified.Location = new System.Drawing.Point(9, 545);
            this.buttonAllModified.Name = "buttonAllModified";
            this.buttonAllModified.Size = new System.Drawing.Size(75, 23);
            this.buttonAllModified.TabIndex = 1;
            this.buttonAllModified.Text = "All";
            this.toolTip1.SetToolTip(this.buttonAllModified, "Select all files");
            this.buttonAllModified.UseVisualStyleBackColor = true;
            this.buttonAllModified.Click += new System.EventHandler(this.buttonAllModified_Click);
            // 
            // buttonOverriddenDeleted
            // 
            this.buttonOverriddenDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOverriddenDeleted.Location = new System.Drawing.Point(171, 545);
            this.buttonOverriddenDeleted.Name = "buttonOverriddenDeleted";
            this.buttonOverriddenDeleted.Size = new System.Drawing.Size(100, 23);
            this.buttonOverriddenDeleted.TabIndex = 5;
            this.buttonOverriddenDeleted.Text = "Overridden";
            this.toolTip1.SetToolTip(this.buttonOverriddenDeleted, "Ttoggle selection of overridden files");
            this.buttonOverriddenDeleted.UseVisualStyleBackColor = true;
            this.buttonOverriddenDeleted.Click += new System.EventHandler(this.buttonOverriddenDeleted_Click);
            // 
            // buttonOverriddenAdded
            // 
            this.buttonOverriddenAdded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOverriddenAdded.Location = new System.Drawing.Point(171, 545);
            this.buttonOverriddenAdded.Name = "buttonOverriddenAdded";
            this.buttonOverriddenAdded.Size = new System.Drawing.Size(100, 23);
            this.buttonOverriddenAdded.TabIndex = 6;
            this.buttonOverriddenAdded.Text = "Overridden";
            this.toolTip1.SetToolTip(this.buttonOverriddenAdded, "Ttoggle selection of overridden files");
            this.buttonOverriddenAdded.UseVisualStyleBackColor = true;
            this.buttonOverriddenAdded.Click += new System.EventHandler(this.buttonOverriddenAdded_Click);
            // 
            // comboBoxProjectProject
            // 
            this.comboBoxProjectProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxProjectProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxProjectProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.comboBoxProjectProject.FormattingEnabled = true;
            this.comboBoxProjectProject.Location = new System.Drawing.Point(106, 30);
            this.comboBoxProjectProject.Name = "comboBoxProjectProject";
            this.comboBoxProjectProject.Size = new System.Drawing.Size(462, 24);
            this.comboBoxProjectProject.TabIndex = 1;
            this.toolTip1.SetToolTip(this.comboBoxProjectProject, "Project folder");
            this.comboBoxProjectProject.Leave += new System.EventHandler(this.comboBoxProjectProject_Leave);
            // 
            // comboBoxReferenceProject
            // 
            this.comboBoxReferenceProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxReferenceProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxReferenceProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.comboBoxReferenceProject.FormattingEnabled = true;
            this.comboBoxReferenceProject.Location = new System.Drawing.Point(106, 21);
            this.comboBoxReferenceProject.Name = "comboBoxReferenceProject";
            this.comboBoxReferenceProject.Size = new System.Drawing.Size(462, 24);
            this.comboBoxReferenceProject.TabIndex = 1;
            this.toolTip1.SetToolTip(this.comboBoxReferenceProject, "Project folder");
            this.comboBoxReferenceProject.Leave += new System.EventHandler(this.comboBoxReferenceProject_Leave);
            // 
            // textBoxIssueNumber
            // 
            this.textBoxIssueNumber.Location = new System.Drawing.Point(106, 31);
            this.textBoxIssueNumber.Name = "textBoxIssueNumber";
            this.textBoxIssueNumber.Size = new System.Drawing.Size(271, 22);
            this.textBoxIssueNumber.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBoxIssueNumber, "Tag number within history file for result filtering");
            // 
            // labelHistoryK
            // 
            this.labelHistoryK.AutoSize = true;
            this.labelHistoryK.Location = new System.Drawing.Point(9, 204);
            this.labelHistoryK.Name = "labelHistoryK";
            this.labelHistoryK.Size = new System.Drawing.Size(91, 16);
            this.labelHistoryK.TabIndex = 12;
            this.labelHistoryK.Text = "History Kernel";
            this.toolTip1.SetToolTip(this.labelHistoryK, "Click to change");
            this.labelHistoryK.Click += new System.EventHandler(this.labelHistoryK_Click);
            // 
            // textBoxHistoryK
            // 
            this.textBoxHistoryK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHistoryK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxHistoryK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.textBoxHistoryK.Location = new System.Drawing.Point(106, 201);
            this.textBoxHistoryK.Name = "textBoxHistoryK";
            this.textBoxHistoryK.Size = new System.Drawing.Size(462, 22);
            this.textBoxHistoryK.TabIndex = 13;
            this.toolTip1.SetToolTip(this.textBoxHistoryK, "History file provided by reference code owner with original SVN file list");
            // 
            // buttonOverrideToResult
            // 
            this.buttonOverrideToResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOverrideToResult.Location = new System.Drawing.Point(362, 545);
            this.buttonOverrideToResult.Name = "buttonOverrideToResult";
            this.buttonOverrideToResult.Size = new System.Drawing.Size(100, 23);
            this.buttonOverrideToResult.TabIndex = 8;
            this.buttonOverrideToResult.Text = "to Result";
            this.toolTip1.SetToolTip(this.buttonOverrideToResult, "Ttoggle selection of overridden files");
            this.buttonOverrideToResult.UseVisualStyleBackColor = true;
            this.buttonOverrideToResult.Click += new System.EventHandler(this.buttonOverrideToResult_Click);
            // 
            // buttonOverrideToReference
            // 
            this.buttonOverrideToReference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOverrideToReference.Location = new System.Drawing.Point(468, 545);
            this.buttonOverrideToReference.Name = "buttonOverrideToReference";
            this.buttonOverrideToReference.Size = new System.Drawing.Size(113, 23);
            this.buttonOverrideToReference.TabIndex = 9;
            this.buttonOverrideToReference.Text = "to Reference";
            this.toolTip1.SetToolTip(this.buttonOverrideToReference, "Copy selected files to Project/Result folder");
            this.buttonOverrideToReference.UseVisualStyleBackColor = true;
            this.buttonOverrideToReference.Click += new System.EventHandler(this.buttonOverrideToReference_Click);
            // 
            // buttonNoneOverridden
            // 
            this.buttonNoneOverridden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNoneOverridden.Location = new System.Drawing.Point(90, 545);
            this.buttonNoneOverridden.Name = "buttonNoneOverridden";
            this.buttonNoneOverridden.Size = new System.Drawing.Size(75, 23);
            this.buttonNoneOverridden.TabIndex = 7;
            this.buttonNoneOverridden.Text = "None";
            this.toolTip1.SetToolTip(this.buttonNoneOverridden, "Select no file");
            this.buttonNoneOverridden.UseVisualStyleBackColor = true;
            this.buttonNoneOverridden.Click += new System.EventHandler(this.buttonNoneOverridden_Click);
            // 
            // buttonAllOverridden
            // 
            this.buttonAllOverridden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAllOverridden.Location = new System.Drawing.Point(9, 545);
            this.buttonAllOverridden.Name = "buttonAllOverridden";
            this.buttonAllOverridden.Size = new System.Drawing.Size(75, 23);
            this.buttonAllOverridden.TabIndex = 6;
            this.buttonAllOverridden.Text = "All";
            this.toolTip1.SetToolTip(this.buttonAllOverridden, "Select all files");
            this.buttonAllOverridden.UseVisualStyleBackColor = true;
            this.buttonAllOverridden.Click += new System.EventHandler(this.buttonAllOverridden_Click);
            // 
            // textBoxTagNumberTo
            // 
            this.textBoxTagNumberTo.Location = new System.Drawing.Point(257, 3);
            this.textBoxTagNumberTo.Name = "textBoxTagNumberTo";
            this.textBoxTagNumberTo.Size = new System.Drawing.Size(120, 22);
            this.textBoxTagNumberTo.TabIndex = 4;
            this.toolTip1.SetToolTip(this.textBoxTagNumberTo, "Tag number within history file for result filtering");
            // 
            // textBoxProjectPlatform
            // 
            this.textBoxProjectPlatform.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxProjectPlatform.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxProjectPlatform.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.textBoxProjectPlatform.Location = new System.Drawing.Point(106, 60);
            this.textBoxProjectPlatform.Name = "textBoxProjectPlatform";
            this.textBoxProjectPlatform.Size = new System.Drawing.Size(462, 22);
            this.textBoxProjectPlatform.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBoxProjectPlatform, "An Override file list generated by ProcessDsc.exe");
            // 
            // labelProjectPlatform
            // 
            this.labelProjectPlatform.AutoSize = true;
            this.labelProjectPlatform.Location = new System.Drawing.Point(29, 63);
            this.labelProjectPlatform.Name = "labelProjectPlatform";
            this.labelProjectPlatform.Size = new System.Drawing.Size(73, 16);
            this.labelProjectPlatform.TabIndex = 2;
            this.labelProjectPlatform.Text = "Project Tip";
            this.toolTip1.SetToolTip(this.labelProjectPlatform, "Click to change");
            this.labelProjectPlatform.Click += new System.EventHandler(this.labelProjectPlatform_Click);
            // 
            // textBoxReferencePlatform
            // 
            this.textBoxReferencePlatform.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxReferencePlatform.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxReferencePlatform.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.textBoxReferencePlatform.Location = new System.Drawing.Point(106, 55);
            this.textBoxReferencePlatform.Name = "textBoxReferencePlatform";
            this.textBoxReferencePlatform.Size = new System.Drawing.Size(462, 22);
            this.textBoxReferencePlatform.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBoxReferencePlatform, "An Override file list generated by ProcessDsc.exe");
            // 
            // labelReferencePlatform
            // 
            this.labelReferencePlatform.AutoSize = true;
            this.labelReferencePlatform.Location = new System.Drawing.Point(27, 58);
            this.labelReferencePlatform.Name = "labelReferencePlatform";
            this.labelReferencePlatform.Size = new System.Drawing.Size(73, 16);
            this.labelReferencePlatform.TabIndex = 2;
            this.labelReferencePlatform.Text = "Project Tip";
            this.toolTip1.SetToolTip(this.labelReferencePlatform, "Click to change");
            this.labelReferencePlatform.Click += new System.EventHandler(this.labelReferencePlatform_Click);
            // 
            // labelHistoryF
            // 
            this.labelHistoryF.AutoSize = true;
            this.labelHistoryF.Location = new System.Drawing.Point(1, 148);
            this.labelHistoryF.Name = "labelHistoryF";
            this.labelHistoryF.Size = new System.Drawing.Size(99, 16);
            this.labelHistoryF.TabIndex = 8;
            this.labelHistoryF.Text = "History Feature";
            this.toolTip1.SetToolTip(this.labelHistoryF, "Click to change");
            this.labelHistoryF.Click += new System.EventHandler(this.labelHistoryF_Click);
            // 
            // textBoxHistoryF
            // 
            this.textBoxHistoryF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHistoryF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxHistoryF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.textBoxHistoryF.Location = new System.Drawing.Point(106, 145);
            this.textBoxHistoryF.Name = "textBoxHistoryF";
            this.textBoxHistoryF.Size = new System.Drawing.Size(462, 22);
            this.textBoxHistoryF.TabIndex = 9;
            this.toolTip1.SetToolTip(this.textBoxHistoryF, "History file provided by reference code owner with original SVN file list");
            // 
            // buttonProjectOverriddenModified
            // 
            this.buttonProjectOverriddenModified.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonProjectOverriddenModified.Location = new System.Drawing.Point(277, 545);
            this.buttonProjectOverriddenModified.Name = "buttonProjectOverriddenModified";
            this.buttonProjectOverriddenModified.Size = new System.Drawing.Size(137, 23);
            this.buttonProjectOverriddenModified.TabIndex = 4;
            this.buttonProjectOverriddenModified.Text = "Project Overridden";
            this.toolTip1.SetToolTip(this.buttonProjectOverriddenModified, "Ttoggle selection of overridden files");
            this.buttonProjectOverriddenModified.UseVisualStyleBackColor = true;
            this.buttonProjectOverriddenModified.Visible = false;
            this.buttonProjectOverriddenModified.Click += new System.EventHandler(this.buttonProjectOverriddenModified_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabelCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 606);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(602, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(461, 16);
            this.toolStripProgressBar1.Step = 1;
            // 
            // toolStripStatusLabelCount
            // 
            this.toolStripStatusLabelCount.AutoSize = false;
            this.toolStripStatusLabelCount.Name = "toolStripStatusLabelCount";
            this.toolStripStatusLabelCount.Size = new System.Drawing.Size(341, 17);
            this.toolStripStatusLabelCount.Spring = true;
            this.toolStripStatusLabelCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripStatusLabelCount.ToolTipText = "Item count";
            this.toolStripStatusLabelCount.Visible = false;
            // 
            // groupBoxProject
            // 
            this.groupBoxProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxProject.Controls.Add(this.labelProjectPlatform);
            this.groupBoxProject.Controls.Add(this.textBoxProjectPlatform);
            this.groupBoxProject.Controls.Add(this.comboBoxProjectProject);
            this.groupBoxProject.Controls.Add(this.textBoxProjectProjectOverrideList2);
            this.groupBoxProject.Controls.Add(this.textBoxProjectOverrideList);
            this.groupBoxProject.Controls.Add(this.labelProjectProject);
            this.groupBoxProject.Controls.Add(this.labelProjectProjectOverrideList2);
            this.groupBoxProject.Controls.Add(this.labelProjectOverrideList);
            this.groupBoxProject.Location = new System.Drawing.Point(6, 6);
            this.groupBoxProject.Name = "groupBoxProject";
            this.groupBoxProject.Size = new System.Drawing.Size(578, 150);
            this.groupBoxProject.TabIndex = 0;
            this.groupBoxProject.TabStop = false;
            this.groupBoxProject.Text = "Project";
            // 
            // groupBoxReference
            // 
            this.groupBoxReference.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxReference.Controls.Add(this.labelHistoryF);
            this.groupBoxReference.Controls.Add(this.textBoxHistoryF);
            this.groupBoxReference.Controls.Add(this.labelReferencePlatform);
            this.groupBoxReference.Controls.Add(this.textBoxReferencePlatform);
            this.groupBoxReference.Controls.Add(this.labelHistoryK);
            this.groupBoxReference.Controls.Add(this.textBoxHistoryK);
            this.groupBoxReference.Controls.Add(this.comboBoxReferenceProject);
            this.groupBoxReference.Controls.Add(this.textBoxReferenceProjectOverrideList2);
            this.groupBoxReference.Controls.Add(this.labelReferenceProject);
            this.groupBoxReference.Controls.Add(this.textBoxReferenceOverrideList);
            this.groupBoxReference.Controls.Add(this.labelReferenceProjectOverrideList2);
            this.groupBoxReference.Controls.Add(this.labelHistoryC);
            this.groupBoxReference.Controls.Add(this.textBoxHistoryC);
            this.groupBoxReference.Controls.Add(this.labelReferenceOverrideList);
            this.groupBoxReference.Location = new System.Drawing.Point(6, 162);
            this.groupBoxReference.Name = "groupBoxReference";
            this.groupBoxReference.Size = new System.Drawing.Size(578, 235);
            this.groupBoxReference.TabIndex = 1;
            this.groupBoxReference.TabStop = false;
            this.groupBoxReference.Text = "Reference";
            // 
            // checkedListBoxAdded
            // 
            this.checkedListBoxAdded.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBoxAdded.CheckOnClick = true;
            this.checkedListBoxAdded.FormattingEnabled = true;
            this.checkedListBoxAdded.HorizontalScrollbar = true;
            this.checkedListBoxAdded.Location = new System.Drawing.Point(6, 6);
            this.checkedListBoxAdded.Name = "checkedListBoxAdded";
            this.checkedListBoxAdded.Size = new System.Drawing.Size(582, 514);
            this.checkedListBoxAdded.TabIndex = 0;
            this.checkedListBoxAdded.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_ItemCheck);
            // 
            // checkedListBoxDeleted
            // 
            this.checkedListBoxDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBoxDeleted.CheckOnClick = true;
            this.checkedListBoxDeleted.FormattingEnabled = true;
            this.checkedListBoxDeleted.HorizontalScrollbar = true;
            this.checkedListBoxDeleted.Location = new System.Drawing.Point(6, 6);
            this.checkedListBoxDeleted.Name = "checkedListBoxDeleted";
            this.checkedListBoxDeleted.Size = new System.Drawing.Size(582, 514);
            this.checkedListBoxDeleted.TabIndex = 0;
            this.checkedListBoxDeleted.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_ItemCheck);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabPageControl);
            this.tabControl1.Controls.Add(this.tabPageIssues);
            this.tabControl1.Controls.Add(this.tabPageLog);
            this.tabControl1.Controls.Add(this.tabPageAdded);
            this.tabControl1.Controls.Add(this.tabPageDeleted);
            this.tabControl1.Controls.Add(this.tabPageModified);
            this.tabControl1.Controls.Add(this.tabPageOverridden);
            this.tabControl1.Controls.Add(this.tabPageProject);
            this.tabControl1.Controls.Add(this.tabPageReference);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(602, 606);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageControl
            // 
            this.tabPageControl.BackColor = System.Drawing.Color.Transparent;
            this.tabPageControl.Controls.Add(this.splitContainer1);
            this.tabPageControl.Controls.Add(this.groupBoxProject);
            this.tabPageControl.Controls.Add(this.groupBoxReference);
            this.tabPageControl.Controls.Add(this.comboBoxResult);
            this.tabPageControl.Controls.Add(this.labelResult);
            this.tabPageControl.Controls.Add(this.splitContainer2);
            this.tabPageControl.Location = new System.Drawing.Point(4, 28);
            this.tabPageControl.Name = "tabPageControl";
            this.tabPageControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageControl.Size = new System.Drawing.Size(594, 574);
            this.tabPageControl.TabIndex = 0;
            this.tabPageControl.Text = "Control";
            this.tabPageControl.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(8, 501);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.buttonAnalysis);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.buttonBatch);
            this.splitContainer1.Size = new System.Drawing.Size(578, 70);
            this.splitContainer1.SplitterDistance = 287;
            this.splitContainer1.TabIndex = 10;
            this.splitContainer1.SizeChanged += new System.EventHandler(this.splitContainer1_SizeChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.Location = new System.Drawing.Point(6, 433);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.label2);
            this.splitContainer2.Panel1.Controls.Add(this.textBoxTagNumberTo);
            this.splitContainer2.Panel1.Controls.Add(this.radioButtonIssue);
            this.splitContainer2.Panel1.Controls.Add(this.textBoxIssueNumber);
            this.splitContainer2.Panel1.Controls.Add(this.radioButtonTag);
            this.splitContainer2.Panel1.Controls.Add(this.textBoxTagNumber);
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.checkBoxHistoryMode);
            this.splitContainer2.Panel2.Controls.Add(this.checkBoxDeleted);
            this.splitContainer2.Panel2.Controls.Add(this.checkBoxModified);
            this.splitContainer2.Panel2.Controls.Add(this.checkBoxAdded);
            this.splitContainer2.Panel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainer2.Size = new System.Drawing.Size(582, 62);
            this.splitContainer2.SplitterDistance = 389;
            this.splitContainer2.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(232, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "to";
            // 
            // radioButtonIssue
            // 
            this.radioButtonIssue.AutoSize = true;
            this.radioButtonIssue.Location = new System.Drawing.Point(35, 32);
            this.radioButtonIssue.Name = "radioButtonIssue";
            this.radioButtonIssue.Size = new System.Drawing.Size(65, 20);
            this.radioButtonIssue.TabIndex = 2;
            this.radioButtonIssue.TabStop = true;
            this.radioButtonIssue.Text = "Issue#";
            this.radioButtonIssue.UseVisualStyleBackColor = true;
            this.radioButtonIssue.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonTag
            // 
            this.radioButtonTag.AutoSize = true;
            this.radioButtonTag.Location = new System.Drawing.Point(35, 4);
            this.radioButtonTag.Name = "radioButtonTag";
            this.radioButtonTag.Size = new System.Drawing.Size(58, 20);
            this.radioButtonTag.TabIndex = 0;
            this.radioButtonTag.TabStop = true;
            this.radioButtonTag.Text = "Tag#";
            this.radioButtonTag.UseVisualStyleBackColor = true;
            this.radioButtonTag.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 16);
            this.label1.TabIndex = 0;
            // 
            // checkBoxHistoryMode
            // 
            this.checkBoxHistoryMode.AutoSize = true;
            this.checkBoxHistoryMode.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxHistoryMode.Location = new System.Drawing.Point(4, 8);
            this.checkBoxHistoryMode.Name = "checkBoxHistoryMode";
            this.checkBoxHistoryMode.Size = new System.Drawing.Size(107, 20);
            this.checkBoxHistoryMode.TabIndex = 3;
            this.checkBoxHistoryMode.Text = "Hisotry Mode";
            this.checkBoxHistoryMode.UseVisualStyleBackColor = true;
            this.checkBoxHistoryMode.CheckedChanged += new System.EventHandler(this.checkBoxHistoryMode_CheckedChanged);
            // 
            // checkBoxDeleted
            // 
            this.checkBoxDeleted.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxDeleted.AutoSize = true;
            this.checkBoxDeleted.Checked = true;
            this.checkBoxDeleted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDeleted.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxDeleted.Location = new System.Drawing.Point(4, 34);
            this.checkBoxDeleted.Name = "checkBoxDeleted";
            this.checkBoxDeleted.Size = new System.Drawing.Size(75, 20);
            this.checkBoxDeleted.TabIndex = 1;
            this.checkBoxDeleted.Text = "Deleted";
            this.checkBoxDeleted.UseVisualStyleBackColor = true;
            this.checkBoxDeleted.Visible = false;
            // 
            // checkBoxModified
            // 
            this.checkBoxModified.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxModified.AutoSize = true;
            this.checkBoxModified.Checked = true;
            this.checkBoxModified.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxModified.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxModified.Location = new System.Drawing.Point(106, 33);
            this.checkBoxModified.Name = "checkBoxModified";
            this.checkBoxModified.Size = new System.Drawing.Size(79, 20);
            this.checkBoxModified.TabIndex = 2;
            this.checkBoxModified.Text = "Modified";
            this.checkBoxModified.UseVisualStyleBackColor = true;
            this.checkBoxModified.Visible = false;
            // 
            // checkBoxAdded
            // 
            this.checkBoxAdded.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxAdded.AutoSize = true;
            this.checkBoxAdded.Checked = true;
            this.checkBoxAdded.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAdded.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxAdded.Location = new System.Drawing.Point(117, 8);
            this.checkBoxAdded.Name = "checkBoxAdded";
            this.checkBoxAdded.Size = new System.Drawing.Size(68, 20);
            this.checkBoxAdded.TabIndex = 0;
            this.checkBoxAdded.Text = "Added";
            this.checkBoxAdded.UseVisualStyleBackColor = true;
            this.checkBoxAdded.Visible = false;
            // 
            // tabPageIssues
            // 
            this.tabPageIssues.Controls.Add(this.listBoxIssue);
            this.tabPageIssues.Location = new System.Drawing.Point(4, 28);
            this.tabPageIssues.Name = "tabPageIssues";
            this.tabPageIssues.Size = new System.Drawing.Size(594, 574);
            this.tabPageIssues.TabIndex = 8;
            this.tabPageIssues.Text = "Issues";
            this.tabPageIssues.UseVisualStyleBackColor = true;
            this.tabPageIssues.Leave += new System.EventHandler(this.tabPage_Leave);
            this.tabPageIssues.Enter += new System.EventHandler(this.tabPageIssues_Enter);
            // 
            // listBoxIssue
            // 
            this.listBoxIssue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxIssue.FormattingEnabled = true;
            this.listBoxIssue.ItemHeight = 16;
            this.listBoxIssue.Location = new System.Drawing.Point(0, 0);
            this.listBoxIssue.Name = "listBoxIssue";
            this.listBoxIssue.Size = new System.Drawing.Size(594, 564);
            this.listBoxIssue.TabIndex = 0;
            this.listBoxIssue.SelectedIndexChanged += new System.EventHandler(this.listBoxIssue_SelectedIndexChanged);
            // 
            // tabPageLog
            // 
            this.tabPageLog.Controls.Add(this.textBoxLog);
            this.tabPageLog.Location = new System.Drawing.Point(4, 28);
            this.tabPageLog.Name = "tabPageLog";
            this.tabPageLog.Size = new System.Drawing.Size(594, 574);
            this.tabPageLog.TabIndex = 9;
            this.tabPageLog.Text = "Log";
            this.tabPageLog.UseVisualStyleBackColor = true;
            // 
            // textBoxLog
            // 
            this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLog.Location = new System.Drawing.Point(0, 0);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(594, 574);
            this.textBoxLog.TabIndex = 0;
            this.textBoxLog.WordWrap = false;
            // 
            // tabPageAdded
            // 
            this.tabPageAdded.Controls.Add(this.buttonOverriddenAdded);
            this.tabPageAdded.Controls.Add(this.buttonCopyAdded);
            this.tabPageAdded.Controls.Add(this.buttonNoneAdded);
            this.tabPageAdded.Controls.Add(this.checkedListBoxAdded);
            this.tabPageAdded.Controls.Add(this.buttonAllAdded);
            this.tabPageAdded.Location = new System.Drawing.Point(4, 28);
            this.tabPageAdded.Name = "tabPageAdded";
            this.tabPageAdded.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdded.Size = new System.Drawing.Size(594, 574);
            this.tabPageAdded.TabIndex = 1;
            this.tabPageAdded.Text = "Added";
            this.tabPageAdded.UseVisualStyleBackColor = true;
            this.tabPageAdded.Leave += new System.EventHandler(this.tabPage_Leave);
            this.tabPageAdded.Enter += new System.EventHandler(this.tabPageAdded_Enter);
            // 
            // tabPageDeleted
            // 
            this.tabPageDeleted.Controls.Add(this.buttonOverriddenDeleted);
            this.tabPageDeleted.Controls.Add(this.buttonDelete);
            this.tabPageDeleted.Controls.Add(this.buttonNoneDeleted);
            this.tabPageDeleted.Controls.Add(this.buttonAllDeleted);
            this.tabPageDeleted.Controls.Add(this.checkedListBoxDeleted);
            this.tabPageDeleted.Location = new System.Drawing.Point(4, 28);
            this.tabPageDeleted.Name = "tabPageDeleted";
            this.tabPageDeleted.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDeleted.Size = new System.Drawing.Size(594, 574);
            this.tabPageDeleted.TabIndex = 2;
            this.tabPageDeleted.Text = "Deleted";
            this.tabPageDeleted.UseVisualStyleBackColor = true;
            this.tabPageDeleted.Leave += new System.EventHandler(this.tabPage_Leave);
            this.tabPageDeleted.Enter += new System.EventHandler(this.tabPageDeleted_Enter);
            // 
            // tabPageModified
            // 
            this.tabPageModified.Controls.Add(this.buttonProjectOverriddenModified);
            this.tabPageModified.Controls.Add(this.buttonOverriddenModified);
            this.tabPageModified.Controls.Add(this.buttonCopyModified);
            this.tabPageModified.Controls.Add(this.buttonNoneModified);
            this.tabPageModified.Controls.Add(this.buttonAllModified);
            this.tabPageModified.Controls.Add(this.checkedListBoxModified);
            this.tabPageModified.Location = new System.Drawing.Point(4, 28);
            this.tabPageModified.Name = "tabPageModified";
            this.tabPageModified.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageModified.Size = new System.Drawing.Size(594, 574);
            this.tabPageModified.TabIndex = 3;
            this.tabPageModified.Text = "Modified";
            this.tabPageModified.UseVisualStyleBackColor = true;
            this.tabPageModified.Leave += new System.EventHandler(this.tabPage_Leave);
            this.tabPageModified.Enter += new System.EventHandler(this.tabPageModified_Enter);
            // 
            // checkedListBoxModified
            // 
            this.checkedListBoxModified.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBoxModified.CheckOnClick = true;
            this.checkedListBoxModified.FormattingEnabled = true;
            this.checkedListBoxModified.HorizontalScrollbar = true;
            this.checkedListBoxModified.Location = new System.Drawing.Point(6, 6);
            this.checkedListBoxModified.Name = "checkedListBoxModified";
            this.checkedListBoxModified.Size = new System.Drawing.Size(582, 514);
            this.checkedListBoxModified.TabIndex = 0;
            this.checkedListBoxModified.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_ItemCheck);
            // 
            // tabPageOverridden
            // 
            this.tabPageOverridden.Controls.Add(this.buttonOverrideToResult);
            this.tabPageOverridden.Controls.Add(this.buttonOverrideToReference);
            this.tabPageOverridden.Controls.Add(this.buttonNoneOverridden);
            this.tabPageOverridden.Controls.Add(this.buttonAllOverridden);
            this.tabPageOverridden.Controls.Add(this.checkedListBoxOverridden);
            this.tabPageOverridden.Location = new System.Drawing.Point(4, 28);
            this.tabPageOverridden.Name = "tabPageOverridden";
            this.tabPageOverridden.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOverridden.Size = new System.Drawing.Size(594, 574);
            this.tabPageOverridden.TabIndex = 10;
            this.tabPageOverridden.Text = "Overridden";
            this.tabPageOverridden.UseVisualStyleBackColor = true;
            this.tabPageOverridden.Leave += new System.EventHandler(this.tabPage_Leave);
            this.tabPageOverridden.Enter += new System.EventHandler(this.tabPageOverridden_Enter);
            // 
            // checkedListBoxOverridden
            // 
            this.checkedListBoxOverridden.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBoxOverridden.CheckOnClick = true;
            this.checkedListBoxOverridden.FormattingEnabled = true;
            this.checkedListBoxOverridden.Location = new System.Drawing.Point(6, 6);
            this.checkedListBoxOverridden.Name = "checkedListBoxOverridden";
            this.checkedListBoxOverridden.Size = new System.Drawing.Size(582, 514);
            this.checkedListBoxOverridden.TabIndex = 0;
            this.checkedListBoxOverridden.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_ItemCheck);
            // 
            // tabPageProject
            // 
            this.tabPageProject.Controls.Add(this.listBoxProject);
            this.tabPageProject.Location = new System.Drawing.Point(4, 28);
            this.tabPageProject.Name = "tabPageProject";
            this.tabPageProject.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProject.Size = new System.Drawing.Size(594, 574);
            this.tabPageProject.TabIndex = 11;
            this.tabPageProject.Text = "Project";
            this.tabPageProject.UseVisualStyleBackColor = true;
            this.tabPageProject.Leave += new System.EventHandler(this.tabPage_Leave);
            this.tabPageProject.Enter += new System.EventHandler(this.tabPageProject_Enter);
            // 
            // listBoxProject
            // 
            this.listBoxProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxProject.FormattingEnabled = true;
            this.listBoxProject.ItemHeight = 16;
            this.listBoxProject.Location = new System.Drawing.Point(3, 3);
            this.listBoxProject.Name = "listBoxProject";
            this.listBoxProject.Size = new System.Drawing.Size(588, 564);
            this.listBoxProject.TabIndex = 0;
            // 
            // tabPageReference
            // 
            this.tabPageReference.Controls.Add(this.listBoxReference);
            this.tabPageReference.Location = new System.Drawing.Point(4, 28);
            this.tabPageReference.Name = "tabPageReference";
            this.tabPageReference.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReference.Size = new System.Drawing.Size(594, 574);
            this.tabPageReference.TabIndex = 12;
            this.tabPageReference.Text = "Reference";
            this.tabPageReference.UseVisualStyleBackColor = true;
            this.tabPageReference.Leave += new System.EventHandler(this.tabPage_Leave);
            this.tabPageReference.Enter += new System.EventHandler(this.tabPageReference_Enter);
            // 
            // listBoxReference
            // 
            this.listBoxReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxReference.FormattingEnabled = true;
            this.listBoxReference.ItemHeight = 16;
            this.listBoxReference.Location = new System.Drawing.Point(3, 3);
            this.listBoxReference.Name = "listBoxReference";
            this.listBoxReference.Size = new System.Drawing.Size(588, 564);
            this.listBoxReference.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 628);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(614, 666);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Overrider 5.0.001";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.LocationChanged += new System.EventHandler(this.Form1_LocationChanged);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBoxProject.ResumeLayout(false);
            this.groupBoxProject.PerformLayout();
            this.groupBoxReference.ResumeLayout(false);
            this.groupBoxReference.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageControl.ResumeLayout(false);
            this.tabPageControl.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.tabPageIssues.ResumeLayout(false);
            this.tabPageLog.ResumeLayout(false);
            this.tabPageLog.PerformLayout();
            this.tabPageAdded.ResumeLayout(false);
            this.tabPageDeleted.ResumeLayout(false);
            this.tabPageModified.ResumeLayout(false);
            this.tabPageOverridden.ResumeLayout(false);
            this.tabPageProject.ResumeLayout(false);
            this.tabPageReference.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label labelProjectOverrideList;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Label labelReferenceOverrideList;
        private System.Windows.Forms.TextBox textBoxTagNumber;
        private System.Windows.Forms.GroupBox groupBoxProject;
        private System.Windows.Forms.TextBox textBoxHistoryC;
        private System.Windows.Forms.GroupBox groupBoxReference;
        private System.Windows.Forms.ComboBox comboBoxResult;
        private System.Windows.Forms.Label labelProjectProjectOverrideList2;
        private System.Windows.Forms.Label labelHistoryC;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.CheckedListBox checkedListBoxAdded;
        private System.Windows.Forms.CheckedListBox checkedListBoxDeleted;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageControl;
        private System.Windows.Forms.TabPage tabPageAdded;
        private System.Windows.Forms.TabPage tabPageDeleted;
        private System.Windows.Forms.TabPage tabPageModified;
        private System.Windows.Forms.CheckedListBox checkedListBoxModified;
        private System.Windows.Forms.Button buttonCopyAdded;
        private System.Windows.Forms.Button buttonNoneAdded;
        private System.Windows.Forms.Button buttonAllAdded;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonNoneDeleted;
        private System.Windows.Forms.Button buttonAllDeleted;
        private System.Windows.Forms.Button buttonCopyModified;
        private System.Windows.Forms.Button buttonNoneModified;
        private System.Windows.Forms.Button buttonAllModified;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCount;
        private System.Windows.Forms.Button buttonAnalysis;
        private System.Windows.Forms.Button buttonBatch;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label labelReferenceProjectOverrideList2;
        private System.Windows.Forms.Label labelProjectProject;
        private System.Windows.Forms.Label labelReferenceProject;
        private System.Windows.Forms.CheckBox checkBoxModified;
        private System.Windows.Forms.CheckBox checkBoxDeleted;
        private System.Windows.Forms.CheckBox checkBoxAdded;
        private System.Windows.Forms.Button buttonOverriddenModified;
        private System.Windows.Forms.TabPage tabPageIssues;
        private System.Windows.Forms.ListBox listBoxIssue;
        private System.Windows.Forms.TextBox textBoxProjectProjectOverrideList2;
        private System.Windows.Forms.TextBox textBoxProjectOverrideList;
        private System.Windows.Forms.TextBox textBoxReferenceProjectOverrideList2;
        private System.Windows.Forms.TextBox textBoxReferenceOverrideList;
        private System.Windows.Forms.ComboBox comboBoxProjectProject;
        private System.Windows.Forms.ComboBox comboBoxReferenceProject;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPageLog;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Button buttonOverriddenAdded;
        private System.Windows.Forms.Button buttonOverriddenDeleted;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TextBox textBoxIssueNumber;
        private System.Windows.Forms.RadioButton radioButtonTag;
        private System.Windows.Forms.RadioButton radioButtonIssue;
        private System.Windows.Forms.Label labelHistoryK;
        private System.Windows.Forms.TextBox textBoxHistoryK;
        private System.Windows.Forms.TabPage tabPageOverridden;
        private System.Windows.Forms.TabPage tabPageProject;
        private System.Windows.Forms.TabPage tabPageReference;
        private System.Windows.Forms.CheckedListBox checkedListBoxOverridden;
        private System.Windows.Forms.ListBox listBoxProject;
        private System.Windows.Forms.ListBox listBoxReference;
        private System.Windows.Forms.Button buttonOverrideToResult;
        private System.Windows.Forms.Button buttonOverrideToReference;
        private System.Windows.Forms.Button buttonNoneOverridden;
        private System.Windows.Forms.Button buttonAllOverridden;
        private System.Windows.Forms.CheckBox checkBoxHistoryMode;
        private System.Windows.Forms.TextBox textBoxTagNumberTo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelProjectPlatform;
        private System.Windows.Forms.TextBox textBoxProjectPlatform;
        private System.Windows.Forms.Label labelReferencePlatform;
        private System.Windows.Forms.Label labelHistoryF;
        private System.Windows.Forms.TextBox textBoxHistoryF;
        private System.Windows.Forms.Button buttonProjectOverriddenModified;
        private System.Windows.Forms.TextBox textBoxReferencePlatform;
    }
}
