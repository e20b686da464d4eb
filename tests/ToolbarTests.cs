/*
 * Exercises Form1's toolbar and menu commands: the help box, list sorting, the slideshow with its
 * playing and stopped states, and Exit ending a real message loop.
 */
namespace FileExplorer_TreeView.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class ToolbarTests : FormTest
    {
        [Fact]
        public void HelpShowsTheContactAddress()
        {
            this.Open();
            Assert.Equal(new[] { "Help" }, this.Answer(() => this.Click("TSHelp")));
            // Texts collects each message box's body text, so index 0 is the help box's.
            Assert.Contains("author@mail.example", this.Texts[0]);
        }

        [Fact]
        public void SortMenuSetsTheListOrder()
        {
            // The album's lines are bare names, and they are listed even though no such files
            // exist.
            this.Album("trip", "b.png", "c.png", "a.png");
            this.OpenAlbum();
            ListView list = this.Get<ListView>("lstView");
            this.Click("sortAZToolStripMenuItem");
            Assert.Equal(new[] { "a.png", "b.png", "c.png" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            this.Click("sortZAToolStripMenuItem");
            Assert.Equal(new[] { "c.png", "b.png", "a.png" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            this.Click("defaultToolStripMenuItem");
            // Default only resets Sorting; the item order it leaves is not checked.
            Assert.Equal(SortOrder.None, list.Sorting);
        }

        [Fact]
        public void SlideshowWalksTheAlbumUntilStopped()
        {
            string[] pictures = { this.Picture("a.png", 4, 4), this.Picture("b.png", 4, 4), this.Picture("c.png", 4, 4) };
            this.Album("trip", pictures);
            this.Open();
            Assert.Equal(new[] { "Empty Album" }, this.Answer(() => this.Click("TSPlay")));
            this.Get<ToolStripComboBox>("TSFiles").SelectedIndex = 0;
            // A 100 ms interval lets three steps finish well within Pump's five seconds.
            this.Get<Timer>("tmrSlide").Interval = 100;
            PictureBox box = this.Get<PictureBox>("picBox");

            this.Click("TSPlay");
            Assert.Equal(pictures[0], box.ImageLocation);
            Assert.True(this.Get<SplitContainer>("SCMain").Panel1Collapsed);
            // While playing, the tree panel is hidden and, of these buttons, only Stop stays
            // enabled.
            Assert.False(this.Get<ToolStripItem>("TSNewFile").Enabled || this.Get<ToolStripItem>("TSPlay").Enabled || this.Get<ToolStripItem>("TSEnterImage").Enabled);
            Assert.True(this.Get<ToolStripItem>("TSStop").Enabled);
            List<string> shown = new List<string>();
            this.Pump(() =>
            {
                // Records each change of location, comparing it with the last one recorded, or
                // with the first picture before any.
                if (box.ImageLocation != (shown.Count > 0 ? shown.Last() : pictures[0]))
                {
                    shown.Add(box.ImageLocation);
                }
                return shown.Count == 3;
            });
            // After the third picture the show wraps back to the first.
            Assert.Equal(new[] { pictures[1], pictures[2], pictures[0] }, shown);
            // Lets the last picture finish loading before Stop.
            this.PictureLoaded();

            this.Click("TSStop");
            Assert.False(this.Get<SplitContainer>("SCMain").Panel1Collapsed);
            Assert.True(this.Get<ToolStripItem>("TSNewFile").Enabled && this.Get<ToolStripItem>("TSPlay").Enabled && this.Get<ToolStripItem>("TSEnterImage").Enabled);
            Assert.False(this.Get<ToolStripItem>("TSStop").Enabled);
            this.Click("TSPlay");
            // Play after Stop runs the timer again, so the viewer moves past the first picture.
            Assert.True(this.Pump(() => box.ImageLocation != pictures[0]));
        }

        [Fact]
        public void ExitEndsTheMessageLoop()
        {
            // The form is not shown through Open; Application.Run below shows it and runs its own
            // loop, which Exit must end.
            this.Form = new Form1();
            bool stillRunning = false;
            Timer exit = new Timer { Interval = 100 };
            exit.Tick += (sender, e) => { exit.Stop(); this.Click("TSExit"); };
            Timer timeout = new Timer { Interval = 10000 };
            // If Exit never ends the loop, this closes the form after ten seconds and sets the
            // flag, so the test fails instead of hanging.
            timeout.Tick += (sender, e) => { timeout.Stop(); stillRunning = true; this.Form.Close(); };
            exit.Start();
            timeout.Start();
            Application.Run(this.Form);
            timeout.Stop();
            Assert.False(stillRunning);
        }
    }
}
