/*
 * Checks what Form1 sets up at start and how its file tree fills: one node per drive, and a
 * folder's entries read on its first expand, with icons chosen by extension.
 */
namespace FileExplorer_TreeView.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class StartAndTreeTests : FormTest
    {
        [Fact]
        public void StartOpensTheWindowWritesTheReadmeAndListsAlbums()
        {
            this.Album("trip");
            this.Open();
            Assert.True(this.Form.Visible);
            Assert.Equal("Virtual Photo Album", this.Form.Text);
            // The image list holds 13 icons, enough for every index FileExplorer assigns.
            Assert.Equal(13, this.Get<ImageList>("imgList").Images.Count);
            Assert.True(File.Exists(Path.Combine(this.WorkDirectory, "data", "readme.txt")));
            Assert.Equal(new[] { "trip.vpa" }, this.Get<ToolStripComboBox>("TSFiles").Items.Cast<string>());
        }

        [Fact]
        public void TreeListsDrivesAndReadsAFolderOnItsFirstExpand()
        {
            string folder = Path.Combine(this.WorkDirectory, "pictures");
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            this.Picture(Path.Combine("pictures", "a.png"), 4, 4);
            this.Picture(Path.Combine("pictures", "b.JPG"), 4, 4);
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "");
            File.WriteAllText(Path.Combine(folder, "data.bin"), "");
            this.Open();
            TreeView tree = this.Get<TreeView>("fleExp");
            // Roots come in DriveInfo.GetDrives order, named as the drives are.
            Assert.Equal(DriveInfo.GetDrives().Select(d => d.Name), tree.Nodes.Cast<TreeNode>().Select(n => n.Text));

            TreeNode node = this.Browse(folder);
            node.Expand();
            Assert.Equal("sub", node.Nodes[0].Text);
            Assert.Equal("", node.Nodes[0].Nodes[0].Text);
            // Sorted ordinally because only the set of entries is checked; b.JPG gets 3 since the
            // extension is lowercased, and data.bin falls to the default 11.
            Assert.Equal(
                new[] { "a.png 3 3", "b.JPG 3 3", "data.bin 11 11", "notes.txt 7 7", "sub 6 6" },
                node.Nodes.Cast<TreeNode>().Select(n => n.Text + " " + n.ImageIndex + " " + n.SelectedImageIndex).OrderBy(t => t, StringComparer.Ordinal));
            // The new file is expected not to appear on re-expanding, because a folder is read
            // only on its first expand.
            File.WriteAllText(Path.Combine(folder, "later.txt"), "");
            node.Collapse();
            node.Expand();
            Assert.Equal(5, node.Nodes.Count);
            Directory.Delete(Path.Combine(folder, "sub"));
            // The folder is gone before its first expand, so reading it throws an IOException that
            // is swallowed, and the cleared marker leaves it empty.
            node.Nodes["sub"].Expand();
            Assert.Empty(node.Nodes["sub"].Nodes);

            tree.SelectedNode = node.Nodes["a.png"];
            Assert.Equal(node.Nodes["a.png"].FullPath, this.Get<PictureBox>("picBox").ImageLocation);
            Assert.True(this.PictureLoaded());
            tree.SelectedNode = node.Nodes["notes.txt"];
            // Choosing a file that isn't a picture sets the viewer's location to an empty string.
            Assert.Equal("", this.Get<PictureBox>("picBox").ImageLocation);
        }
    }
}
