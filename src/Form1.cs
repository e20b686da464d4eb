/*
 * Runs a photo album window: a folder tree picks image files, a list below it holds the album, and
 * a picture box shows the chosen image. Albums are plain text files in a "data" folder under the
 * current working directory, with one full image path per line. The toolbar combo box both lists
 * the albums and supplies the name used when saving one. Each list item keeps the full path as its
 * hidden first column and the file name as the visible second, and the viewer, save and slideshow
 * steps all read the path back from that first column. Image edits change only the picture box
 * image and reach disk only through Save Image, which writes over the file at the viewer's current
 * location.
 */
namespace FileExplorer_TreeView
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Index of the next album entry the slideshow timer shows; each Play sets it to 1 because
        /// starting playback shows entry 0 directly before the first tick.
        /// </summary>
        private int ImgShw = 1;
        private ColumnHeader clmName;
        /// <summary>
        /// Its column is zero wide, so the full path stored in each item's Text stays hidden while
        /// the name column shows.
        /// </summary>
        private ColumnHeader clmPath;
        /// <summary>
        /// Fills the folder tree; the form uses it only through CreateTree on load and
        /// EnumerateDirectory when a node expands.
        /// </summary>
        private FileExplorer fe = new FileExplorer();
        private ImageList imgList;
        private ListView lstView;
        private PictureBox picBox;
        private SplitContainer SCMain;
        private SplitContainer SCSide;
        private StatusStrip SSmain;
        private ToolStripDropDownButton SSDropDown;
        private ToolStripMenuItem defaultToolStripMenuItem;
        private ToolStripMenuItem sortAZToolStripMenuItem;
        private ToolStripMenuItem sortZAToolStripMenuItem;
        private ToolStripStatusLabel SSLabel;
        private ToolStripButton TSFit;
        private ToolStripSeparator toolStripSeparator5;
        private ToolTip _ToolTip;
        private ToolStripButton TSStop;
        private Timer tmrSlide;
        private TreeView fleExp;
        private ToolStrip TSMain;
        private ToolStripButton TSNewFile;
        private ToolStripButton TSDeleteFile;
        private ToolStripSeparator TSDiv01;
        private ToolStripButton TSPlay;
        private ToolStripSeparator TSDiv02;
        private ToolStripButton TSRotRight;
        private ToolStripButton TSRotLeft;
        private ToolStripButton TSFlip;
        private ToolStripSeparator TSDiv3;
        private ToolStripButton TSSaveimage;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton TSExit;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton TSEnterImage;
        private ToolStripButton TSRemoveImage;
        private ToolStripButton TSHelp;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton TSReload;
        private ToolStripComboBox TSFiles;
        private ToolStripSeparator toolStripSeparator4;
        private SplitContainer splitContainer1;

        public Form1()
        {
            this.InitializeComponent();
            // With the path column at zero width, the name column is stretched to fill the list,
            // and lstView_SizeChanged keeps it that way.
            this.clmName.Width = this.lstView.Width;
            this.SSLabel.Text = "Album Images : 0";
            this._ToolTip.SetToolTip(this.fleExp, "Double Click to Enter image into the album");
            this._ToolTip.SetToolTip(this.lstView, "Double Click to Delete image from the album");
            // Runs before Load, so the album box is filled before the folder tree is built.
            this.FileListCheck();
        }

        /// <summary>
        /// Creates the data folder and its readme when absent, then lists every .vpa album by file
        /// name only; with no album files the box is left empty.
        /// </summary>
        private void FileListCheck()
        {
            // "data" is a relative path, so it resolves against the current working directory. The
            // readme is written again whenever it is missing, even when the folder already exists.
            if (!System.IO.Directory.Exists("data"))
            {
                System.IO.Directory.CreateDirectory("data");
                this.WriteReadmeText();
            }
            else
            {
                if (!System.IO.File.Exists(System.IO.Path.Combine("data", "readme.txt")))
                {
                    this.WriteReadmeText();
                }
            }
            string[] files = System.IO.Directory.GetFiles("data", "*.vpa");
            // Clearing first lets this run again after a save or delete without listing any album
            // twice.
            this.TSFiles.Items.Clear();
            if (files.Length > 0)
            {
                char[] SepChar = new char[] { System.IO.Path.DirectorySeparatorChar };
                foreach (string file in files)
                {
                    // Keeps the text after the last directory separator, so "data/trip.vpa" adds
                    // "trip.vpa".
                    string[] pathParts = file.Split(SepChar);
                    this.TSFiles.Items.Add(pathParts.GetValue(pathParts.GetUpperBound(0)));
                }
            }
        }

        private void WriteReadmeText()
        {
            // Creates or overwrites data/readme.txt, so the data folder must already exist.
            System.IO.StreamWriter writer = new System.IO.StreamWriter(System.IO.Path.Combine("data", "readme.txt"));
            writer.WriteLine("Please do not delete files in this folder.");
            writer.WriteLine("This folder used by 'Virtual Photo Album' - Copyrights (2010)");
            writer.WriteLine("If you'd like more information about the software and/or its author,");
            writer.WriteLine("please contact 'author@mail.example' or click on 'help' button on the program.");
            writer.Close();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the constructor has read the album list.
            this.fe.CreateTree(this.fleExp);
        }

        private void fleExp_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // A node is filled only when its first child has empty text; a node whose first child
            // already has text expands as it is. Nodes[0] requires the node to have at least one
            // child.
            if (e.Node.Nodes[0].Text == "")
            {
                this.fe.EnumerateDirectory(e.Node);
            }
        }

        private void fleExp_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Cleared first so that choosing a folder or another file leaves the viewer empty;
            // only nodes with image index 3, keyed PICTURE.ICO in imgList, are loaded by their
            // FullPath.
            this.picBox.ImageLocation = "";
            if (this.fleExp.SelectedNode.ImageIndex == 3)
            {
                this.picBox.ImageLocation = this.fleExp.SelectedNode.FullPath;
            }
        }

        /// <summary>
        /// Reloads the file at ICurrentImagePath, applies the one turn or flip chosen by
        /// IRotateValue, and shows the result. Each call starts again from the file, so turns do
        /// not add up: Rotate Right twice shows the file turned 90 degrees, not 180, unless Save
        /// Image ran in between. Any failure, such as an empty path, reaches the catch and is
        /// reported as an empty viewer.
        /// </summary>
        private void ImgRotation(string IRotateValue, string ICurrentImagePath)
        {
            try
            {
                if (this.picBox.ImageLocation == "missing.png")
                {
                    MessageBox.Show("Can not rotate default image", "Invalid Image", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Read through memory, so the bitmap holds no lock on the file it may be saved over.
                    Bitmap img = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(ICurrentImagePath)));
                    // "0" changes nothing, which is how Reload drops unsaved turns; "2" turns 270
                    // degrees clockwise, the same as 90 to the left. A value outside "0" to "3"
                    // shows the file unchanged.
                    switch (IRotateValue)
                    {
                        case "0":
                            img.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                            break;

                        case "1":
                            img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            break;

                        case "2":
                            img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            break;

                        case "3":
                            img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            break;
                    }
                    Image previous = this.picBox.Image;
                    this.picBox.Image = img;
                    // The replaced bitmap is disposed unless it is the box's own InitialImage or
                    // ErrorImage, which the box goes on using.
                    if (previous != null && previous != this.picBox.InitialImage && previous != this.picBox.ErrorImage)
                    {
                        previous.Dispose();
                    }
                }
            }
            catch
            {
                MessageBox.Show("There is no image on the viewer", "Empty Viewer", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void TSReload_Click(object sender, EventArgs e)
        {
            this.ImgRotation("0", this.picBox.ImageLocation);
        }

        private void TSRotRight_Click(object sender, EventArgs e)
        {
            this.ImgRotation("1", this.picBox.ImageLocation);
        }

        private void TSRotLeft_Click(object sender, EventArgs e)
        {
            this.ImgRotation("2", this.picBox.ImageLocation);
        }

        private void TSFlip_Click(object sender, EventArgs e)
        {
            this.ImgRotation("3", this.picBox.ImageLocation);
        }

        /// <summary>
        /// Writes one full image path per line into data/&lt;name&gt;.vpa, taking the name from the
        /// album box text, replacing any file of that name, and refreshing the album list
        /// afterwards.
        /// </summary>
        private void TSNewFile_Click(object sender, EventArgs e)
        {
            if (this.lstView.Items.Count == 0)
            {
                MessageBox.Show("Make sure there are images in the list", "Missing images", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (MessageBox.Show("Continue with the file name in the 'Select/Enter Album' box?", "Confirm File Name", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                MessageBox.Show("Please enter the new file name into 'Select/Enter Album' box and re-try saving current album", "Reminder", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                System.IO.StreamWriter writer = new System.IO.StreamWriter(System.IO.Path.Combine("data", this.TSFiles.Text + ".vpa"));
                for (int i = 0; i < this.lstView.Items.Count; i++)
                {
                    // Item Text is the hidden full path, so the album file stores paths in the
                    // list's current order.
                    writer.WriteLine(this.lstView.Items[i].Text);
                }
                writer.Close();
                // The rescan adds the new album to the combo box.
                this.FileListCheck();
            }
        }

        private void lstView_SizeChanged(object sender, EventArgs e)
        {
            this.clmName.Width = this.lstView.Width;
        }

        private void lstView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When nothing is selected, the viewer keeps whatever it shows.
            if (this.lstView.SelectedItems.Count > 0)
            {
                if (!System.IO.File.Exists(this.lstView.Items[this.lstView.SelectedIndices[0]].SubItems[0].Text))
                {
                    // A path that no longer exists shows missing.png, which ImgRotation refuses to
                    // rotate.
                    this.picBox.ImageLocation = "missing.png";
                }
                else
                {
                    this.picBox.ImageLocation = this.lstView.Items[this.lstView.SelectedIndices[0]].SubItems[0].Text;
                }
            }
        }

        /// <summary>
        /// Rebuilds the list from the chosen album file: each line gives the full path as item text
        /// and the part after the last directory separator as the visible name. An empty line
        /// becomes an item with empty path and name.
        /// </summary>
        private void TSFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lstView.Items.Clear();
            // The box items are file names with their extension, so picking "trip.vpa" opens
            // data/trip.vpa; Trim drops spaces around typed text.
            System.IO.StreamReader reader = new System.IO.StreamReader(System.IO.Path.Combine("data", this.TSFiles.Text.Trim()));
            char[] SepChar = new char[] { System.IO.Path.DirectorySeparatorChar };
            while (!reader.EndOfStream)
            {
                string ImgPath = reader.ReadLine();
                string[] ImgPathParts = ImgPath.Split(SepChar);
                // Example: on Windows the line "C:\pics\cat.jpg" gives item text "C:\pics\cat.jpg"
                // and the visible name "cat.jpg".
                this.lstView.Items.Add(ImgPath).SubItems.Add(Convert.ToString(ImgPathParts.GetValue(ImgPathParts.GetUpperBound(0))));
            }
            reader.Close();
            // The old image may not belong to the newly loaded album, so the viewer is cleared.
            this.picBox.ImageLocation = "";
            this.SSLabel.Text = "Album Images : " + Convert.ToString(this.lstView.Items.Count);
        }

        private void TSSaveimage_Click(object sender, EventArgs e)
        {
            char[] SepChar = new char[] { '.' };
            // The extension is the text after the last dot, in lower case: "C:\pics\Cat.JPG" gives
            // "jpg". Only jpg, tif, gif and png are written; any other extension, such as "jpeg"
            // or "bmp", matches no case and nothing is saved.
            string FileExtension = Convert.ToString(this.picBox.ImageLocation.Split(SepChar).GetValue(this.picBox.ImageLocation.Split(SepChar).GetUpperBound(0))).ToLower();
            switch (FileExtension)
            {
                case "jpg":
                    // Writes over the file the viewer loaded, so a turn made with ImgRotation
                    // becomes the file's content.
                    this.picBox.Image.Save(this.picBox.ImageLocation, ImageFormat.Jpeg);
                    break;

                case "tif":
                    this.picBox.Image.Save(this.picBox.ImageLocation, ImageFormat.Tiff);
                    break;

                case "gif":
                    this.picBox.Image.Save(this.picBox.ImageLocation, ImageFormat.Gif);
                    break;

                case "png":
                    this.picBox.Image.Save(this.picBox.ImageLocation, ImageFormat.Png);
                    break;
            }
        }

        private void TSFit_Click(object sender, EventArgs e)
        {
            // Switching from Zoom to AutoSize shows the image at its own pixel size and resizes
            // the box to match it.
            if (this.picBox.SizeMode == PictureBoxSizeMode.Zoom)
            {
                this.picBox.SizeMode = PictureBoxSizeMode.AutoSize;
            }
            else
            {
                // AutoSize changed the box's size, so the box gets the panel's size back before
                // Zoom fits the image into it again.
                this.picBox.Height = this.SCMain.Panel2.Height;
                this.picBox.Width = this.SCMain.Panel2.Width;
                this.picBox.SizeMode = PictureBoxSizeMode.Zoom;
            }
        }

        private void DeleteFromAlbum()
        {
            // Removes every selected item, then updates the count and clears the viewer, which may
            // be showing an image that was just removed.
            foreach (ListViewItem item in this.lstView.SelectedItems)
            {
                item.Remove();
            }
            this.SSLabel.Text = "Album Images : " + Convert.ToString(this.lstView.Items.Count);
            this.picBox.ImageLocation = "";
        }

        private void CopyFromFileToAlbum()
        {
            // Only picture nodes with image index 3 are added. Nothing checks whether an entry is
            // already in the list, so adding a file twice gives two entries. The node's FullPath
            // becomes the hidden path and its Text the visible name.
            if (this.fleExp.SelectedNode != null && this.fleExp.SelectedNode.ImageIndex == 3)
            {
                this.lstView.Items.Add(this.fleExp.SelectedNode.FullPath).SubItems.Add(this.fleExp.SelectedNode.Text);
                this.SSLabel.Text = "Album Images : " + Convert.ToString(this.lstView.Items.Count);
            }
        }

        private void TSEnterImage_Click(object sender, EventArgs e)
        {
            this.CopyFromFileToAlbum();
        }

        private void TSRemoveImage_Click(object sender, EventArgs e)
        {
            this.DeleteFromAlbum();
        }

        /// <summary>
        /// Double-clicking the tree adds an image exactly as Enter Image does, as the tree's
        /// tooltip says.
        /// </summary>
        private void fleExp_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.CopyFromFileToAlbum();
        }

        private void lstView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the list removes the selected images exactly as Remove Image does.
            this.DeleteFromAlbum();
        }

        private void sortZAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ListView sorts on each item's Text, which here is the full path, so folders decide
            // the order before file names: in A-Z order "C:\b\a.jpg" comes after "C:\a\z.jpg".
            this.lstView.Sorting = SortOrder.Descending;
        }

        private void sortAZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lstView.Sorting = SortOrder.Ascending;
        }

        private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lstView.Sorting = SortOrder.None;
        }

        private void TSDeleteFile_Click(object sender, EventArgs e)
        {
            // The placeholder text means no album is chosen; any other text, typed or selected, is
            // taken as a file name inside data.
            if (this.TSFiles.Text == "Select/Enter Album")
            {
                MessageBox.Show("select a file first!", "Selection missing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (MessageBox.Show("Are you sure?", "Delete File", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
            {
                // Any answer except No goes ahead. The list and viewer are cleared before the file
                // is removed, so the window stops showing the deleted album.
                this.lstView.Items.Clear();
                this.picBox.ImageLocation = "";
                // The text must include the extension, as the entries that FileListCheck lists do.
                System.IO.File.Delete(System.IO.Path.Combine("data", this.TSFiles.Text));
                this.FileListCheck();
                // Set again after the rescan so the box shows the placeholder that the check above
                // tests for.
                this.TSFiles.Text = "Select/Enter Album";
                this.SSLabel.Text = "Album Images : 0";
            }
        }

        private void TSPlay_Click(object sender, EventArgs e)
        {
            if (this.lstView.Items.Count > 0)
            {
                // Locks editing and collapses the side panel so that only the viewer shows during
                // playback.
                this.EnableDisableControls(false);
                this.SCMain.Panel1Collapsed = true;
                // Entry 0 shows at once; the 2000 ms timer then shows the rest, starting from
                // ImgShw = 1.
                this.picBox.ImageLocation = this.lstView.Items[0].SubItems[0].Text;
                this.ImgShw = 1;
                this.tmrSlide.Start();
            }
            else
            {
                MessageBox.Show("There are no images to play slide-show", "Empty Album", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void TSStop_Click(object sender, EventArgs e)
        {
            // Stops playback and undoes what TSPlay_Click changed: the controls come back on and
            // the side panel shows again.
            this.tmrSlide.Stop();
            this.tmrSlide.Dispose();
            this.EnableDisableControls(true);
            this.SCMain.Panel1Collapsed = false;
        }

        private void tmrSlide_Tick(object sender, EventArgs e)
        {
            // Example with three entries: Play shows 0, then ticks show 1, 2, 0, 1 and so on. With
            // one entry, ImgShw starts at 1, this check sets it to 0, and every tick shows the
            // same image.
            if (this.ImgShw > (this.lstView.Items.Count - 1))
            {
                this.ImgShw = 0;
            }
            this.picBox.ImageLocation = this.lstView.Items[this.ImgShw].SubItems[0].Text;
            this.ImgShw++;
            // Wrapping after the step as well keeps ImgShw a valid index between ticks.
            if (this.ImgShw > (this.lstView.Items.Count - 1))
            {
                this.ImgShw = 0;
            }
        }

        /// <summary>
        /// true gives normal editing with Stop disabled; false is the slideshow state, in which
        /// Stop is the only listed control enabled. Help and Exit are not in the list, so they stay
        /// usable during playback.
        /// </summary>
        private void EnableDisableControls(bool StartStop)
        {
            this.TSNewFile.Enabled = StartStop;
            this.TSDeleteFile.Enabled = StartStop;
            this.TSPlay.Enabled = StartStop;
            this.TSStop.Enabled = !StartStop;
            this.TSRotLeft.Enabled = StartStop;
            this.TSRotRight.Enabled = StartStop;
            this.TSFlip.Enabled = StartStop;
            this.TSReload.Enabled = StartStop;
            this.TSFit.Enabled = StartStop;
            this.TSSaveimage.Enabled = StartStop;
            this.TSEnterImage.Enabled = StartStop;
            this.TSRemoveImage.Enabled = StartStop;
            this.TSFiles.Enabled = StartStop;
            this.fleExp.Enabled = StartStop;
            this.lstView.Enabled = StartStop;
        }

        private void TSHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("'Virtual Photo Album' - Copyrights (2010)" + Environment.NewLine + "For more information about the software and/or its author, please contact 'author@mail.example'", "Help", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void TSExit_Click(object sender, EventArgs e)
        {
            // With a running message loop the form closes normally; otherwise the process ends at
            // once with exit code 1.
            if (Application.MessageLoop)
            {
                Application.Exit();
            }
            else
            {
                Environment.Exit(1);
            }
        }
    }
}
