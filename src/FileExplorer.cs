namespace FileExplorer_TreeView
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Fills Form1's file tree: one root node per drive, and the folders and files below a node
    /// once it is first expanded. Image indexes point into Form1's image list.
    /// </summary>
    public class FileExplorer
    {
        /// <summary>
        /// Adds a node per drive, each with an empty child that marks it as not read yet. The path
        /// separator is the platform's, so a node's FullPath is a path this machine opens.
        /// </summary>
        public void CreateTree(TreeView treeView)
        {
            treeView.PathSeparator = System.IO.Path.DirectorySeparatorChar.ToString();
            foreach (System.IO.DriveInfo drive in System.IO.DriveInfo.GetDrives())
            {
                int imageIndex = drive.DriveType == System.IO.DriveType.CDRom ? 1 : 0;
                TreeNode node = treeView.Nodes.Add(drive.Name, drive.Name, imageIndex, imageIndex);
                node.Nodes.Add("");
            }
        }

        /// <summary>
        /// Replaces the marker child with the folder's subfolders, each with its own marker, and
        /// then its files. A folder that can't be read is left without children.
        /// </summary>
        public TreeNode EnumerateDirectory(TreeNode parentNode)
        {
            parentNode.Nodes.Clear();
            // A drive's name already ends in the separator, so FullPath doubles it after the root.
            string separator = System.IO.Path.DirectorySeparatorChar.ToString();
            try
            {
                System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(parentNode.FullPath.Replace(separator + separator, separator));
                foreach (System.IO.DirectoryInfo folder in directory.GetDirectories())
                {
                    parentNode.Nodes.Add(folder.Name, folder.Name, 6, 6).Nodes.Add("");
                }
                foreach (System.IO.FileInfo file in directory.GetFiles())
                {
                    int imageIndex = this.GetImageIndex(file.Extension);
                    parentNode.Nodes.Add(file.Name, file.Name, imageIndex, imageIndex);
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (System.IO.IOException)
            {
            }
            return parentNode;
        }

        /// <summary>
        /// Index 3 marks a picture, the formats the viewer shows and Save Image writes.
        /// </summary>
        private int GetImageIndex(string extension)
        {
            switch (extension.ToLower())
            {
                case ".jpg":
                case ".bmp":
                case ".gif":
                case ".png":
                case ".tif":
                    return 3;

                case ".doc":
                    return 4;

                case ".mdb":
                    return 5;

                case ".txt":
                    return 7;

                case ".pdf":
                    return 8;

                case ".exe":
                    return 9;

                case ".zip":
                    return 10;

                default:
                    return 11;
            }
        }
    }
}
