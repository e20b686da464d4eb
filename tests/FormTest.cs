[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FileExplorer_TreeView.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Gives each test a new temporary working directory, where Form1 keeps its data folder, and
    /// opens Form1 there as Program does; the controls are reached by their field names.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly string WorkDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected readonly List<string> Texts = new List<string>();
        protected Form1 Form;
        private readonly string previousDirectory = Directory.GetCurrentDirectory();

        protected FormTest()
        {
            Directory.CreateDirectory(this.WorkDirectory);
            Directory.SetCurrentDirectory(this.WorkDirectory);
        }

        public void Dispose()
        {
            if (this.Form != null)
            {
                this.Form.Dispose();
            }
            Directory.SetCurrentDirectory(this.previousDirectory);
            Directory.Delete(this.WorkDirectory, true);
        }

        protected void Open()
        {
            this.Form = new Form1();
            this.Form.Show();
        }

        /// <summary>Opens Form1 and chooses the first album in the album box.</summary>
        protected void OpenAlbum()
        {
            this.Open();
            this.Get<ToolStripComboBox>("TSFiles").SelectedIndex = 0;
        }

        protected T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.Form);
        }

        protected void Click(string name)
        {
            this.Get<ToolStripItem>(name).PerformClick();
        }

        /// <summary>
        /// Writes a white picture of the given size, red in its top left pixel, into the working
        /// directory, as PNG.
        /// </summary>
        protected string Picture(string name, int width, int height)
        {
            string path = Path.Combine(this.WorkDirectory, name);
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                }
                bitmap.SetPixel(0, 0, Color.Red);
                bitmap.Save(path);
            }
            return path;
        }

        /// <summary>Writes data/&lt;name&gt;.vpa with one path a line.</summary>
        protected void Album(string name, params string[] paths)
        {
            Directory.CreateDirectory("data");
            File.WriteAllLines(Path.Combine("data", name + ".vpa"), paths);
        }

        /// <summary>Handles the form's messages until the condition holds, for five seconds at most.</summary>
        protected bool Pump(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return condition();
        }

        /// <summary>Expands the tree from the drive down to the given path and returns its node.</summary>
        protected TreeNode Browse(string path)
        {
            string root = Path.GetPathRoot(path);
            TreeNode node = this.Get<TreeView>("fleExp").Nodes[root];
            foreach (string part in path.Substring(root.Length).Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries))
            {
                node.Expand();
                node = node.Nodes[part];
            }
            return node;
        }

        /// <summary>Selects the path's node in the tree and lets the viewer load what it shows.</summary>
        protected void SelectInTree(string path)
        {
            this.Get<TreeView>("fleExp").SelectedNode = this.Browse(path);
            if (this.Get<PictureBox>("picBox").ImageLocation != "")
            {
                this.PictureLoaded();
            }
        }

        /// <summary>
        /// Waits for the viewer to load its picture, as the time before a person's next click
        /// allows; under Mono it shows a placeholder until then.
        /// </summary>
        protected bool PictureLoaded()
        {
            PictureBox box = this.Get<PictureBox>("picBox");
            return this.Pump(() => box.Image != null && box.Image != box.InitialImage);
        }

        /// <summary>
        /// Runs the action while a timer clicks the named button of each message box in turn (the
        /// first one when no name is left), and returns their captions; their texts go to Texts.
        /// </summary>
        protected List<string> Answer(Action action, params string[] buttons)
        {
            List<Form> seen = new List<Form>();
            List<string> captions = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (box.GetType().Name == "MessageBoxForm" && !seen.Contains(box))
                        {
                            seen.Add(box);
                            captions.Add(box.Text);
                            this.Texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                            Control[] choices = box.Controls.Cast<Control>().ToArray();
                            ((Button)(choices.FirstOrDefault(c => seen.Count <= buttons.Length && c.Text == buttons[seen.Count - 1]) ?? choices[0])).PerformClick();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }
    }
}
