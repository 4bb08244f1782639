namespace WebtestTemplateGenerator
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblProjectName = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.treeDirectorys = new System.Windows.Forms.TreeView();
            this.btnBuildTemplates = new System.Windows.Forms.Button();
            this.lstFileExtensions = new System.Windows.Forms.ComboBox();
            this.lblFileExtensions = new System.Windows.Forms.Label();
            this.lblSearchDirectory = new System.Windows.Forms.Label();
            this.chkRecursive = new System.Windows.Forms.CheckBox();
            this.lblComplete = new System.Windows.Forms.Label();
            this.treeWriteDirectory = new System.Windows.Forms.TreeView();
            this.lblWriteDirectory = new System.Windows.Forms.Label();
            this.lblTestUrl = new System.Windows.Forms.Label();
            this.txtTestUrl = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblProjectName
            // 
            this.lblProjectName.AutoSize = true;
            this.lblProjectName.Location = new System.Drawing.Point(13, 13);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(71, 13);
            this.lblProjectName.TabIndex = 0;
            this.lblProjectName.Text = "Project Name";
            this.lblProjectName.Click += new System.EventHandler(this.lblProjectName_Click);
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(171, 10);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(175, 20);
            this.txtProjectName.TabIndex = 1;
            // 
            // treeDirectorys
            // 
            this.treeDirectorys.Location = new System.Drawing.Point(171, 64);
            this.treeDirectorys.Name = "treeDirectorys";
            this.treeDirectorys.PathSeparator = "/";
            this.treeDirectorys.Size = new System.Drawing.Size(268, 282);
            this.treeDirectorys.TabIndex = 2;
            this.treeDirectorys.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeDirectorys_AfterSelect);
            // 
            // btnBuildTemplates
            // 
            this.btnBuildTemplates.Location = new System.Drawing.Point(16, 191);
            this.btnBuildTemplates.Name = "btnBuildTemplates";
            this.btnBuildTemplates.Size = new System.Drawing.Size(75, 23);
            this.btnBuildTemplates.TabIndex = 3;
            this.btnBuildTemplates.Text = "Build Templates";
            this.btnBuildTemplates.UseVisualStyleBackColor = true;
            this.btnBuildTemplates.Click += new System.EventHandler(this.btnBuildTemplates_Click);
            // 
            // lstFileExtensions
            // 
            this.lstFileExtensions.FormattingEnabled = true;
            this.lstFileExtensions.Items.AddRange(new object[] {
            "php",
            "asp",
            "aspx",
            "jsp",
            "html"});
            this.lstFileExtensions.Location = new System.Drawing.Point(171, 37);
            this.lstFileExtensions.Name = "lstFileExtensions";
            this.lstFileExtensions.Size = new System.Drawing.Size(121, 21);
            this.lstFileExtensions.TabIndex = 4;
            // 
            // lblFileExtensions
            // 
            this.lblFileExtensions.AutoSize = true;
            this.lblFileExtensions.Location = new System.Drawing.Point(13, 44);
            this.lblFileExtensions.Name = "lblFileExtensions";
            this.lblFileExtensions.Size = new System.Drawing.Size(77, 13);
            this.lblFileExtensions.TabIndex = 5;
            this.lblFileExtensions.Text = "File Extensions";
            // 
            // lblSearchDirectory
            // 
            this.lblSearchDirectory.AutoSize = true;
            this.lblSearchDirectory.Location = new System.Drawing.Point(13, 64);
            this.lblSearchDirectory.Name = "lblSearchDirectory";
            this.lblSearchDirectory.Size = new System.Drawing.Size(127, 13);
            this.lblSearchDirectory.TabIndex = 6;
            this.lblSearchDirectory.Text = "Pick a directory to search";
            // 
            // chkRecursive
            // 
            this.chkRecursive.AutoSize = true;
            this.chkRecursive.Location = new System.Drawing.Point(12, 108);
            this.chkRecursive.Name = "chkRecursive";
            this.chkRecursive.Size = new System.Drawing.Size(80, 17);
            this.chkRecursive.TabIndex = 8;
            this.chkRecursive.Text = "Recursive?";
            this.chkRecursive.UseVisualStyleBackColor = true;
            this.chkRecursive.CheckedChanged += new System.EventHandler(this.chkRecursive_CheckedChanged);
            // 
            // lblComplete
            // 
            this.lblComplete.AutoSize = true;
            this.lblComplete.ForeColor = System.Drawing.Color.Red;
            this.lblComplete.Location = new System.Drawing.Point(16, 231);
            this.lblComplete.Name = "lblComplete";
            this.lblComplete.Size = new System.Drawing.Size(108, 13);
            this.lblComplete.TabIndex = 9;
            this.lblComplete.Text = "Test Files Completed!";
            this.lblComplete.Visible = false;
            // 
            // treeWriteDirectory
            // 
            this.treeWriteDirectory.Location = new System.Drawing.Point(171, 352);
            this.treeWriteDirectory.Name = "treeWriteDirectory";
            this.treeWriteDirectory.PathSeparator = "/";
            this.treeWriteDirectory.Size = new System.Drawing.Size(268, 282);
            this.treeWriteDirectory.TabIndex = 10;
            this.treeWriteDirectory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeWriteDirectory_AfterSelect);
            // 
            // lblWriteDirectory
            // 
            this.lblWriteDirectory.AutoSize = true;
            this.lblWriteDirectory.Location = new System.Drawing.Point(16, 352);
            this.lblWriteDirectory.Name = "lblWriteDirectory";
            this.lblWriteDirectory.Size = new System.Drawing.Size(85, 13);
            this.lblWriteDirectory.TabIndex = 11;
            this.lblWriteDirectory.Text = "Write test files to";
            this.lblWriteDirectory.Click += new System.EventHandler(this.lblWriteDirectory_Click);
            // 
            // lblTestUrl
            // 
            this.lblTestUrl.AutoSize = true;
            this.lblTestUrl.Location = new System.Drawing.Point(389, 10);
            this.lblTestUrl.Name = "lblTestUrl";
            this.lblTestUrl.Size = new System.Drawing.Size(78, 13);
            this.lblTestUrl.TabIndex = 12;
            this.lblTestUrl.Text = "URL for testing";
            this.lblTestUrl.Click += new System.EventHandler(this.lblTestUrl_Click);
            // 
            // txtTestUrl
            // 
            this.txtTestUrl.Location = new System.Drawing.Point(473, 10);
            this.txtTestUrl.Name = "txtTestUrl";
            this.txtTestUrl.Size = new System.Drawing.Size(223, 20);
            this.txtTestUrl.TabIndex = 13;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 532);
            this.Controls.Add(this.txtTestUrl);
            this.Controls.Add(this.lblTestUrl);
            this.Controls.Add(this.lblWriteDirectory);
            this.Controls.Add(this.treeWriteDirectory);
            this.Controls.Add(this.lblComplete);
            this.Controls.Add(this.chkRecursive);
            this.Controls.Add(this.lblSearchDirectory);
            this.Controls.Add(this.lblFileExtensions);
            this.Controls.Add(this.lstFileExtensions);
            this.Controls.Add(this.btnBuildTemplates);
            this.Controls.Add(this.treeDirectorys);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.lblProjectName);
            this.Name = "MainForm";
            this.Text = "Template Generator";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.TreeView treeDirectorys;
        private System.Windows.Forms.Button btnBuildTemplates;
        private System.Windows.Forms.ComboBox lstFileExtensions;
        private System.Windows.Forms.Label lblFileExtensions;
        private System.Windows.Forms.Label lblSearchDirectory;
        private System.Windows.Forms.CheckBox chkRecursive;
        private System.Windows.Forms.Label lblComplete;
        private System.Windows.Forms.TreeView treeWriteDirectory;
        private System.Windows.Forms.Label lblWriteDirectory;
        private System.Windows.Forms.Label lblTestUrl;
        private System.Windows.Forms.TextBox txtTestUrl;
    }
}
