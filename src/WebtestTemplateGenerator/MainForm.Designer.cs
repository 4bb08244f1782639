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
            this.button1 = new System.Windows.Forms.Button();
            this.lstFileExtensions = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkRecursive = new System.Windows.Forms.CheckBox();
            this.lblComplete = new System.Windows.Forms.Label();
            this.treeWriteDirectory = new System.Windows.Forms.TreeView();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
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
            this.lblProjectName.Click += new System.EventHandler(this.label1_Click);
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
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(16, 191);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Build Templates";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "File Extensions";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Pick a directory to search";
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
            this.chkRecursive.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 352);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Write test files to";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(389, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "URL for testing";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(473, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(223, 20);
            this.textBox1.TabIndex = 13;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 532);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.treeWriteDirectory);
            this.Controls.Add(this.lblComplete);
            this.Controls.Add(this.chkRecursive);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstFileExtensions);
            this.Controls.Add(this.button1);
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
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox lstFileExtensions;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkRecursive;
        private System.Windows.Forms.Label lblComplete;
        private System.Windows.Forms.TreeView treeWriteDirectory;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1;
    }
}
