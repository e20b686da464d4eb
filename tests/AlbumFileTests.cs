/*
 * Drives Form1's album commands through its toolbar: saving the entered pictures as
 * data/<name>.vpa, opening an album into the list and deleting it. Answer clicks through each
 * message box, and the captions it returns show which boxes appeared and in what order.
 */
namespace FileExplorer_TreeView.Tests
{
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class AlbumFileTests : FormTest
    {
        [Fact]
        public void SaveWritesEachPathAndListsTheAlbum()
        {
            this.Picture("a.png", 4, 4);
            this.Picture("b.png", 4, 4);
            this.Open();
            this.SelectInTree(Path.Combine(this.WorkDirectory, "a.png"));
            this.Click("TSEnterImage");
            this.SelectInTree(Path.Combine(this.WorkDirectory, "b.png"));
            this.Click("TSEnterImage");
            this.Get<ToolStripComboBox>("TSFiles").Text = "trip";
            // Saving asks once for confirmation, and answering Yes writes the file with no further
            // box.
            Assert.Equal(new[] { "Confirm File Name" }, this.Answer(() => this.Click("TSNewFile"), "Yes"));
            // The data folder is relative to the current directory, which FormTest set to the work
            // directory.
            string[] paths = File.ReadAllLines(Path.Combine("data", "trip.vpa"));
            Assert.Equal(new[] { "a.png", "b.png" }, paths.Select(Path.GetFileName));
            // Each line holds a path that opens as it stands, not just the file name.
            Assert.All(paths, path => Assert.True(File.Exists(path)));
            Assert.Contains("trip.vpa", this.Get<ToolStripComboBox>("TSFiles").Items.Cast<string>());
        }

        [Fact]
        public void OpenListsEachPictureByName()
        {
            this.Album("trip", Path.Combine(this.WorkDirectory, "a.png"), Path.Combine(this.WorkDirectory, "b.png"));
            this.OpenAlbum();
            Assert.Equal(new[] { "a.png", "b.png" }, this.Get<ListView>("lstView").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            Assert.Equal("Album Images : 2", this.Get<ToolStripStatusLabel>("SSLabel").Text);
            // Opening with FileShare.None throws if the form still holds the album open, so this
            // passes only once reading has released it.
            using (new FileStream(Path.Combine("data", "trip.vpa"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
            }
        }

        [Fact]
        public void DeleteRemovesTheChosenAlbum()
        {
            this.Album("trip", Path.Combine(this.WorkDirectory, "a.png"));
            this.OpenAlbum();
            Assert.Equal(new[] { "Delete File" }, this.Answer(() => this.Click("TSDeleteFile"), "Yes"));
            Assert.False(File.Exists(Path.Combine("data", "trip.vpa")));
            Assert.Empty(this.Get<ListView>("lstView").Items);
            Assert.Equal("Album Images : 0", this.Get<ToolStripStatusLabel>("SSLabel").Text);
            // After deleting, the box shows its prompt text and lists no albums.
            Assert.Equal("Select/Enter Album", this.Get<ToolStripComboBox>("TSFiles").Text);
            Assert.Empty(this.Get<ToolStripComboBox>("TSFiles").Items);
        }

        [Fact]
        public void RefusalsWriteAndDeleteNothing()
        {
            this.Album("keep");
            this.Picture("a.png", 4, 4);
            this.Open();
            this.Get<ToolStripComboBox>("TSFiles").Text = "trip";
            // With no pictures entered, saving stops at a "Missing images" box.
            Assert.Equal(new[] { "Missing images" }, this.Answer(() => this.Click("TSNewFile")));
            this.SelectInTree(Path.Combine(this.WorkDirectory, "a.png"));
            this.Click("TSEnterImage");
            // Answering No to the confirmation brings a "Reminder" box, which Answer closes with
            // its first button because no button name is left for it.
            Assert.Equal(new[] { "Confirm File Name", "Reminder" }, this.Answer(() => this.Click("TSNewFile"), "No"));
            Assert.False(File.Exists(Path.Combine("data", "trip.vpa")));

            // The prompt text itself counts as no album chosen, so deleting refuses and keep.vpa
            // stays.
            this.Get<ToolStripComboBox>("TSFiles").Text = "Select/Enter Album";
            Assert.Equal(new[] { "Selection missing" }, this.Answer(() => this.Click("TSDeleteFile")));
            Assert.True(File.Exists(Path.Combine("data", "keep.vpa")));
        }
    }
}
