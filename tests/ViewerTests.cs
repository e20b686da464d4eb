/*
 * Tests the viewer and its list: entering and removing pictures, the placeholder for a missing
 * file, rotating and flipping, saving, and the fit toggle. Rotate and flip start from a 40x20
 * white picture with a red top left pixel, so each result is checked by its size and where the red
 * pixel lands.
 */
namespace FileExplorer_TreeView.Tests
{
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class ViewerTests : FormTest
    {
        [Fact]
        public void EnterAddsPicturesOnlyAndRemoveDropsTheSelected()
        {
            this.Picture("a.png", 4, 4);
            Directory.CreateDirectory(Path.Combine(this.WorkDirectory, "folder"));
            this.Open();
            ListView list = this.Get<ListView>("lstView");
            this.SelectInTree(Path.Combine(this.WorkDirectory, "folder"));
            this.Click("TSEnterImage");
            // A folder is no picture, so Enter adds nothing.
            Assert.Empty(list.Items);
            this.SelectInTree(Path.Combine(this.WorkDirectory, "a.png"));
            this.Click("TSEnterImage");
            // Entering the same picture twice makes two entries.
            this.Click("TSEnterImage");
            Assert.Equal(new[] { "a.png", "a.png" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            Assert.Equal("Album Images : 2", this.Get<ToolStripStatusLabel>("SSLabel").Text);

            this.Select(0);
            // Selecting an entry shows its stored path, here the tree node's FullPath.
            Assert.Equal(this.Get<TreeView>("fleExp").SelectedNode.FullPath, this.Get<PictureBox>("picBox").ImageLocation);
            this.Click("TSRemoveImage");
            Assert.Single(list.Items);
            Assert.Equal("", this.Get<PictureBox>("picBox").ImageLocation);
            Assert.Equal("Album Images : 1", this.Get<ToolStripStatusLabel>("SSLabel").Text);
        }

        [Fact]
        public void AnEntryWhoseFileIsGoneShowsMissingPng()
        {
            // The viewer loads missing.png by a relative path, so the test copies it from the
            // output folder into the working directory.
            File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "missing.png"), "missing.png");
            this.Album("trip", this.Picture("a.png", 4, 4), Path.Combine(this.WorkDirectory, "gone.png"));
            this.OpenAlbum();
            this.Select(1);
            Assert.Equal("missing.png", this.Get<PictureBox>("picBox").ImageLocation);
            Assert.Equal(new Size(16, 16), this.Get<PictureBox>("picBox").Image.Size);
            // The placeholder is not accepted as a picture to rotate.
            Assert.Equal(new[] { "Invalid Image" }, this.Answer(() => this.Click("TSRotRight")));
        }

        [Fact]
        public void RotateAndFlipStartFromTheFileAndReloadShowsIt()
        {
            this.Album("trip", this.Picture("wide.png", 40, 20));
            this.OpenAlbum();
            Assert.Equal(new[] { "Empty Viewer" }, this.Answer(() => this.Click("TSRotRight")));
            this.Select(0);
            this.Click("TSRotRight");
            this.Click("TSRotRight");
            // Two right turns give the same result as one, since rotation starts from the file:
            // 40x20 becomes 20x40, and red at (0,0) moves to (19,0).
            this.AssertShown(20, 40, new Point(19, 0));
            this.Click("TSRotLeft");
            // A left turn from the file moves (0,0) to the bottom left, (0,39).
            this.AssertShown(20, 40, new Point(0, 39));
            this.Click("TSFlip");
            // Flip mirrors both ways, so the size stays 40x20 and red goes to (39,19).
            this.AssertShown(40, 20, new Point(39, 19));
            this.Click("TSReload");
            this.AssertShown(40, 20, new Point(0, 0));
        }

        [Fact]
        public void SaveImageWritesTheRotatedPictureOverItsFile()
        {
            string path = this.Picture("wide.png", 40, 20);
            this.Album("trip", path);
            this.OpenAlbum();
            this.Select(0);
            this.Click("TSRotRight");
            this.Click("TSSaveimage");
            // Reading through a byte copy does not hold the file open.
            using (Image saved = Image.FromStream(new MemoryStream(File.ReadAllBytes(path))))
            {
                Assert.Equal(new Size(20, 40), saved.Size);
                Assert.Equal(ImageFormat.Png, saved.RawFormat);
            }
        }

        [Fact]
        public void FitTogglesBetweenZoomAndOriginalSize()
        {
            this.Open();
            PictureBox box = this.Get<PictureBox>("picBox");
            this.Click("TSFit");
            Assert.Equal(PictureBoxSizeMode.AutoSize, box.SizeMode);
            this.Click("TSFit");
            Assert.Equal(PictureBoxSizeMode.Zoom, box.SizeMode);
            // Back in Zoom, the box fills the viewer's panel.
            Assert.Equal(this.Get<SplitContainer>("SCMain").Panel2.Size, box.Size);
        }

        /// <summary>Selects one entry and lets the viewer load it, as a person's click would.</summary>
        private void Select(int index)
        {
            ListView list = this.Get<ListView>("lstView");
            // Clears any earlier selection so the given entry is the only one selected.
            list.SelectedItems.Clear();
            list.Items[index].Selected = true;
            this.PictureLoaded();
        }

        private void AssertShown(int width, int height, Point red)
        {
            Bitmap shown = (Bitmap)this.Get<PictureBox>("picBox").Image;
            Assert.Equal(new Size(width, height), shown.Size);
            // Colors are compared by ARGB because a Color read from a pixel does not equal the
            // named Color.Red.
            Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(red.X, red.Y).ToArgb());
        }
    }
}
