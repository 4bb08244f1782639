// Tests of the Template Generator window, driven through its controls as a user does.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WebtestTemplateGenerator.Tests
{
    public class MainFormTests : IDisposable
    {
        private MainForm form = new MainForm();
        private string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public MainFormTests()
        {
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

        // selects the nodes from the drive down to path, as a user clicks them
        private TreeNode selectFolder(TreeView tree, string path)
        {
            string root = Path.GetPathRoot(path);
            TreeNode node = tree.Nodes.Cast<TreeNode>()
                .First(n => new DirectoryInfo(n.FullPath + "/").FullName == new DirectoryInfo(root).FullName);
            tree.SelectedNode = node;
            foreach (string part in path.Substring(root.Length).Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries))
            {
                node = node.Nodes[part];
                tree.SelectedNode = node;
            }
            return node;
        }

        [Fact]
        public void StartListsTheDrivesInBothTrees()
        {
            foreach (string name in new[] { "treeDirectorys", "treeWriteDirectory" })
            {
                Assert.Equal(DriveInfo.GetDrives().Length, tree(name).Nodes.Count);
                Assert.Contains(tree(name).Nodes.Cast<TreeNode>(),
                    n => new DirectoryInfo(n.FullPath + "/").FullName == new DirectoryInfo(Path.GetPathRoot(folder)).FullName);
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

            Assert.Equal(new[] { "pages", "tests" }, node.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
        }
    }
}
