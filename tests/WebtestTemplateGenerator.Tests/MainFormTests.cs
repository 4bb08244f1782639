// Tests of the Template Generator window, driven through its controls as a user does.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace WebtestTemplateGenerator.Tests
{
    /// <summary>
    /// Tests the Template Generator window by working its controls by name as a user would, with
    /// xUnit building a fresh instance, and so a fresh form and random temp folder, for each test
    /// and calling Dispose after it. selectFolder clicks tree nodes from a drive down to a path.
    /// buildTemplates picks both folders, presses Build Templates and closes every dialog the click
    /// opens, counting them in messages. It then reads back the allTests.xml written to My
    /// Documents.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private MainForm form = new MainForm();
        /// <summary>
        /// Only a name at first; nothing exists there until a test creates subfolders, so Dispose
        /// checks before deleting.
        /// </summary>
        private string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Counts dialogs closed by buildTemplates, summed over every call in one test.
        /// </summary>
        private int messages;

        public MainFormTests()
        {
            // Showing the form puts it in Application.OpenForms, which is why buildTemplates skips
            // it when closing dialogs.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        private TreeView tree(string name)
        {
            return (TreeView)form.Controls[name];
        }

        // whether a drive's node stands for the drive that holds path
        private static bool holds(TreeNode drive, string path)
        {
            // Appending "/" makes a bare drive name such as "C:" mean that drive's root rather
            // than its current folder, and turns an empty name, as the stub gives for "/" on Mono,
            // into "/".
            return new DirectoryInfo(drive.FullPath + "/").FullName == new DirectoryInfo(Path.GetPathRoot(path)).FullName;
        }

        // selects the nodes from the drive down to path, as a user clicks them
        private TreeNode selectFolder(TreeView tree, string path)
        {
            // Fails with an exception if no drive node holds path.
            TreeNode node = tree.Nodes.Cast<TreeNode>().First(n => holds(n, path));
            tree.SelectedNode = node;
            // Strips the root and splits the rest, e.g. "/tmp/abc" gives "tmp" then "abc";
            // RemoveEmptyEntries drops the empty piece a trailing separator would leave.
            foreach (string part in path.Substring(Path.GetPathRoot(path).Length).Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Looks the child up by node key, so each parent must be selected first, because
                // selecting a folder is what lists its subfolders.
                node = node.Nodes[part];
                tree.SelectedNode = node;
            }
            return node;
        }

        // picks the folders in both trees, if given, and presses Build Templates, counting and closing the messages it shows;
        // returns the allTests.xml it wrote, or null
        private XDocument buildTemplates(string pages, string output)
        {
            string allTests = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "allTests.xml");
            // Removes a file left by an earlier run or test so that only this click's output is
            // read back.
            File.Delete(allTests);
            if (pages != null)
            {
                selectFolder(tree("treeDirectorys"), pages);
                selectFolder(tree("treeWriteDirectory"), output);
            }
            // A Windows Forms timer ticks on the UI thread, so it still fires while a dialog
            // opened by the click runs its own message loop; without it PerformClick would block
            // on the dialog.
            using (Timer closer = new Timer { Interval = 100 })
            {
                closer.Tick += (sender, e) =>
                {
                    // ToList copies the open forms first, because closing one changes
                    // Application.OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        messages++;
                        box.Close();
                    }
                };
                closer.Start();
                ((Button)form.Controls["btnBuildTemplates"]).PerformClick();
            }
            // Null means the click wrote no allTests.xml.
            return File.Exists(allTests) ? XDocument.Load(allTests) : null;
        }

        [Fact]
        public void StartListsTheDrivesInBothTrees()
        {
            foreach (string name in new[] { "treeDirectorys", "treeWriteDirectory" })
            {
                // One node per drive, matching the stub, which returns one disk for each
                // DriveInfo.
                Assert.Equal(DriveInfo.GetDrives().Length, tree(name).Nodes.Count);
                Assert.Contains(tree(name).Nodes.Cast<TreeNode>(), n => holds(n, folder));
            }
        }

        [Theory]
        [InlineData("treeDirectorys")]
        [InlineData("treeWriteDirectory")]
        public void SelectingAFolderListsItsSubfolders(string name)
        {
            Directory.CreateDirectory(Path.Combine(folder, "pages"));
            Directory.CreateDirectory(Path.Combine(folder, "tests"));

            TreeNode node = selectFolder(tree(name), folder);

            // Sorted because the tree's order is not what is tested.
            Assert.Equal(new[] { "pages", "tests" }, node.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));

            // a folder removed since it was listed lists nothing
            Directory.Delete(Path.Combine(folder, "pages"));
            // The "pages" node is still there from the earlier listing; selecting it now finds no
            // folder.
            tree(name).SelectedNode = node.Nodes["pages"];
            Assert.Empty(node.Nodes["pages"].Nodes);
        }

        [Fact]
        public void BuildTemplatesWritesATestPerPageAndAllTests()
        {
            string app = Directory.CreateDirectory(Path.Combine(folder, "app")).FullName;
            string output = Directory.CreateDirectory(Path.Combine(folder, "out")).FullName;
            File.WriteAllText(Path.Combine(app, "index.php"), "<?php ?>");
            File.WriteAllText(Path.Combine(app, "terms&conditions.php"), "<?php ?>");
            File.WriteAllText(Path.Combine(app, "notes.txt"), "notes");
            form.Controls["txtProjectName"].Text = "Shop";
            ((ComboBox)form.Controls["lstFileExtensions"]).SelectedItem = "php";

            XDocument allTests = buildTemplates(app, output);

            // notes.txt is skipped, and each .php page gets a test named after it with .xml in
            // place of its extension.
            Assert.Equal(new[] { "index.xml", "terms&conditions.xml" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(f => f));
            string test = File.ReadAllText(Path.Combine(output, "terms&conditions.xml"));
            Assert.Contains("<!DOCTYPE project SYSTEM \"../dtd/Project.dtd\">", test);
            Assert.Contains("<property name=\"webtest.home\" location=\"C:/progra~1/webtest\" />", test);
            foreach (string entity in new[] { "&config;", "&login;", "&VerifyNoError;", "&invalidPage;" })
            {
                Assert.Contains(entity, test);
            }
            // The ampersand is escaped in both attributes, and with no test URL set the url starts
            // at the picked folder's name.
            Assert.Contains("<invoke description=\"Test_terms&amp;conditions.php\" url=\"/app/terms&amp;conditions.php\" />", test);
            Assert.Equal("Shop", (string)allTests.Root.Attribute("name"));
            Assert.Equal(new[] { "index.xml", "terms&conditions.xml" },
                allTests.Root.Element("target").Elements("ant").Select(a => (string)a.Attribute("antfile")).OrderBy(f => f));
            Assert.True(form.Controls["lblComplete"].Visible);
        }

        [Fact]
        public void RecursiveTakesPagesInSubfoldersWithTheTestUrl()
        {
            string app = Directory.CreateDirectory(Path.Combine(folder, "app")).FullName;
            string output = Directory.CreateDirectory(Path.Combine(folder, "out")).FullName;
            File.WriteAllText(Path.Combine(app, "index.php"), "<?php ?>");
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(app, "sub")).FullName, "index.php"), "<?php ?>");
            ((CheckBox)form.Controls["chkRecursive"]).Checked = true;
            form.Controls["txtTestUrl"].Text = "http://localhost:8080";
            ((ComboBox)form.Controls["lstFileExtensions"]).SelectedItem = "php";

            XDocument allTests = buildTemplates(app, output);

            Assert.Equal(new[] { "index.xml", "sub_index.xml" },
                allTests.Root.Element("target").Elements("ant").Select(a => (string)a.Attribute("antfile")).OrderBy(f => f));
            // The test URL is put before the page's path, and a page in a subfolder gets a test
            // named with that folder and an underscore.
            Assert.Contains("url=\"http://localhost:8080/app/sub/index.php\"", File.ReadAllText(Path.Combine(output, "sub_index.xml")));
        }

        [Fact]
        public void NoFolderOrNoExtensionPickedShowsTheErrorAndWritesNothing()
        {
            string app = Directory.CreateDirectory(Path.Combine(folder, "app")).FullName;
            string output = Directory.CreateDirectory(Path.Combine(folder, "out")).FullName;
            File.WriteAllText(Path.Combine(app, "index.php"), "<?php ?>");

            // Nothing picked, then at the next call folders but no extension; each attempt shows
            // one dialog, hence the count of 2.
            Assert.Null(buildTemplates(null, null));
            Assert.Null(buildTemplates(app, output));

            Assert.Equal(2, messages);
            Assert.Empty(Directory.GetFiles(output));
            Assert.False(form.Controls["lblComplete"].Visible);
        }
    }
}
