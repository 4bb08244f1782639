/*
 * Builds a set of web-test project files for the pages in a chosen folder. The two trees start
 * with the machine's drives from a WMI query and gain subfolders as their nodes are selected. The
 * build button then walks the selected source folder and keeps files with the chosen extension.
 * For each file it has TemplateUtils write an XML file into the selected output folder, then
 * patches that file's text. Finally it writes allTests.xml to My Documents, with one "ant" entry
 * for each generated file.
 */
using System;
using System.IO;
using System.Management;
using System.Xml;
using System.Text;
using System.Windows.Forms;

namespace WebtestTemplateGenerator
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// populateDrives matches these constants against each drive's DriveType number; a value
        /// that matches none of them gets the folder icons.
        /// </summary>
        const int Removable = 1;
        const int LocalDisk = 2;
        const int CD = 3;
        const int Network = 4;
        /// <summary>
        /// Scratch values that are set for each drive inside the switch and read right after it;
        /// nothing carries over between drives.
        /// </summary>
        private int imageIndex;
        private int selectIndex;
        /// <summary>
        /// Image-list indexes: drives use the same image for normal and selected, while folders use
        /// 2 and 3.
        /// </summary>
        private int RemovableDriveImage = 5;
        private int RemovableDriveSelect = 5;
        private int LocalDriveImage = 6;
        private int LocalDriveSelect = 6;
        private int CDDriveImage = 7;
        private int CDDriveSelect = 7;
        private int NetworkDriveImage = 8;
        private int NetworkDriveSelect = 8;
        private int FolderImage = 2;
        private int FolderSelect = 3;
        public MainForm()
        {
            // Must run first, because populateDrives adds nodes to the tree controls created here.
            InitializeComponent();
            populateDrives(this.treeDirectorys);
            populateDrives(this.treeWriteDirectory);
        }
        private void populateDrives(TreeView tree)
        { 
            ManagementObjectCollection drives = getDrives();
            foreach(ManagementObject drive in drives){
                switch (int.Parse(drive["DriveType"].ToString())){
                    case Removable:
                        imageIndex = RemovableDriveImage;
                        selectIndex = RemovableDriveSelect;
                        break;
                    case LocalDisk:
                        imageIndex = LocalDriveImage;
                        selectIndex = LocalDriveSelect;
                        break;
                    case CD:
                        imageIndex = CDDriveImage;
                        selectIndex = CDDriveSelect;
                        break;
                    case Network:
                        imageIndex = NetworkDriveImage;
                        selectIndex = NetworkDriveSelect;
                        break;
                    default:
                        imageIndex = FolderImage;
                        selectIndex = FolderSelect;
                        break;
                }
                // The drive name, for example "C:", is both key and text, so child FullPath values
                // become "C:/site/a" through the "/" PathSeparator set on both trees.
                tree.Nodes.Add(drive["Name"].ToString(), drive["Name"].ToString(), imageIndex, selectIndex);
            }
        }
        protected ManagementObjectCollection getDrives(){
            ManagementObjectSearcher searcher
            = new ManagementObjectSearcher("SELECT * From Win32_LogicalDisk ");

            // Runs the WQL query over Win32_LogicalDisk; each call issues a fresh query, so the
            // constructor queries twice.
            return searcher.Get();
        }
        /// <summary>
        /// Fills a node's children on selection: the node's FullPath plus "/" names the directory
        /// on disk.
        /// </summary>
        private void populateDirectories(Control ctrl, TreeNode tNode){
            DirectoryInfo dir = new DirectoryInfo(tNode.FullPath+"/");
            try{
            DirectoryInfo[] subdir = dir.GetDirectories();
           
            foreach (DirectoryInfo info in subdir)
            {
                tNode.Nodes.Add(info.Name, info.Name);
            }
            }
            catch(Exception e1){
                // A folder that can't be listed, for example when access is denied or the drive is
                // not ready, is logged to the console and gets no child nodes.
                Console.WriteLine(e1.Message);
            }

        }

        private void lblProjectName_Click(object sender, EventArgs e)
        {

        }

        private void btnBuildTemplates_Click(object sender, EventArgs e)
        {
            lblComplete.Visible = false;
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("project");
            XmlAttribute projectname = doc.CreateAttribute("name");
            projectname.Value = txtProjectName.Text;
            XmlAttribute defaultAttr = doc.CreateAttribute("default");
            defaultAttr.Value = "test";
            root.Attributes.Append(projectname);
            root.Attributes.Append(defaultAttr);

            XmlElement target = doc.CreateElement("target");
            XmlAttribute name = doc.CreateAttribute("name");
            name.Value = "test";
            XmlAttribute descript = doc.CreateAttribute("description");
            descript.Value = "tests each page in individual test";
            target.Attributes.Append(name);
            target.Attributes.Append(descript);
            // Any exception here, such as no selected node in either tree, no selected extension
            // or an I/O error, is shown in a message box and returns before allTests.xml is
            // written; files generated earlier in the loop stay on disk.
            try{
            DirectoryInfo dir = new DirectoryInfo(treeDirectorys.SelectedNode.FullPath);

            FileInfo[] files = dir.GetFiles("*", chkRecursive.Checked ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
                foreach (FileInfo file in files)
                {
                    // Plain string equality is case-sensitive, so ".PHP" does not match "php".
                    if (file.Extension == "." + lstFileExtensions.SelectedItem.ToString())
                    {
                        string outputLoc = treeWriteDirectory.SelectedNode.FullPath+"/";
                        // Example: source C:\site and file C:\site\a\b.php give the relative
                        // "a\b.php", which becomes "a_b.php" and then "a_b.xml" in the output
                        // folder.
                        outputLoc += Path.ChangeExtension(file.FullName.Substring(dir.FullName.Length).TrimStart(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '_'), "xml");
                        // For the same file this passes "site/a" as dir, so the test URL ends in
                        // "/site/a/b.php".
                        TemplateUtils.writeWebtest(txtTestUrl.Text, dir.Name + file.DirectoryName.Substring(dir.FullName.Length).Replace(Path.DirectorySeparatorChar, '/'), file.Name, outputLoc);
                        TextReader tr = new StreamReader(outputLoc);
                        StringBuilder sb = new StringBuilder(tr.ReadToEnd());
                        
                        
                        if (sb.Length < 1)
                        {
                            Console.Write("No text\r\n");
                        }
                        // The reader is closed before the delete so the file is no longer held
                        // open.
                        tr.Close();
                        File.Delete(outputLoc);
                        // TemplateUtils writes these names as plain text because the XML writer
                        // would escape a literal "&"; here the ampersand is added afterwards to
                        // form entity references, and escaped angle brackets are turned back into
                        // "<" and ">".
                        sb.Replace("config;","&config;");
                        sb.Replace("login;", "&login;");
                        sb.Replace("VerifyNoError;", "&VerifyNoError;");
                        sb.Replace("&lt;" , "<");
                        sb.Replace("&gt;" , ">");
                        // These two replacements reshape the serialized document-type text so that
                        // it carries SYSTEM "../dtd/Project.dtd".
                        sb.Replace("PUBLIC","");
                        sb.Replace("\"SYSTEM '../dtd/Project.dtd'\" \"\"", "SYSTEM \"../dtd/Project.dtd\" ");
                        sb.Replace("invalidPage;","&invalidPage;");
                        File.WriteAllText(outputLoc, sb.ToString());
                        
                    XmlElement ant = doc.CreateElement("ant");
                    XmlAttribute call = doc.CreateAttribute("antfile");
                    // The summary refers to each test by file name only, not by full path.
                    call.Value = Path.GetFileName(outputLoc);
                    ant.Attributes.Append(call);
                    target.AppendChild(ant);
                    }
                }
            }
            catch(Exception e1){
                Console.WriteLine(e1.Message);
                MessageBox.Show(e1.Message);
                return;
            }
            root.AppendChild(target);
            doc.AppendChild(root);
            // Overwritten on every successful run; no XML declaration is written because the
            // summary document has none.
            XmlWriter writer = XmlWriter.Create(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "allTests.xml"));
            doc.WriteContentTo(writer);
            writer.Close();
            // The label is shown only on this path, so a failed run leaves it hidden after the
            // reset at the start.
            lblComplete.Visible = true;
        }

        private void treeDirectorys_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Both trees expand their folders the same way through populateDirectories.
            populateDirectories((Control)sender, e.Node);
        }

        private void chkRecursive_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void lblWriteDirectory_Click(object sender, EventArgs e)
        {

        }

        private void lblTestUrl_Click(object sender, EventArgs e)
        {

        }

        private void treeWriteDirectory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            populateDirectories((Control)sender, e.Node);
        }
    }
}
