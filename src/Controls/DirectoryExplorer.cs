/*
 * A folder tree view that loads folders lazily: a node with subfolders first gets a placeholder
 * child so it shows an expand glyph, and expanding it replaces the children with the real
 * subfolders. InitDirectoryExplorer builds the root Desktop node and expands it, which adds a My
 * Computer node with one node per drive, followed by the desktop's own folders. DrillToFolder
 * walks that tree segment by segment, expanding each match so its children load. RefreshExplorer
 * rebuilds the tree and returns to the folder that was selected. Node tags carry the node's
 * DirectoryInfo, an empty string for My Computer, or a placeholder string.
 */
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using BatchRename.Resources;
using BatchRename.Resources.IO;
using BatchRename.Resources.Shell;

namespace BatchRename.Controls {
    [ToolboxItem(true)]
    public class DirectoryExplorer : TreeView {
        /// <summary>
        /// Culture used to upper-case both path segments and node names, so DrillTree's match
        /// ignores case the same way on both sides.
        /// </summary>
        private CultureInfo cultureInfo = CultureInfo.CurrentCulture;
        private IconManager iconManager = new IconManager();
        
        public DirectoryExplorer() {
            // Set properties.
            this.HideSelection = false;
            this.ShowLines = false;

            // Pick up images from the system library (shell32.dll).
            this.BeforeExpand += new TreeViewCancelEventHandler(DirectoryExplorer_BeforeExpand);
            // The tree shares the icon manager's image list, so indexes returned by GetIconEx and
            // GetIconShell refer to its images.
            this.ImageList = iconManager.IconImageList;

            // Icons are registered here once under a key; later calls pass only the key, with an
            // empty file and index 0.
            string fileShell32 = System.Environment.SystemDirectory + "\\shell32.dll";
            iconManager.GetIconEx("closed_folder", fileShell32, 3);
            iconManager.GetIconEx("opened_folder", fileShell32, 4);
            iconManager.GetIconEx("computer", fileShell32, 15);
            iconManager.GetIconEx("desktop", fileShell32, 34);
        }

        /// <summary>
        /// Expansion is where a node's children are actually loaded; BeginUpdate and EndUpdate hold
        /// back redrawing while the nodes are added.
        /// </summary>
        private void DirectoryExplorer_BeforeExpand(object sender, TreeViewCancelEventArgs e) {
            this.BeginUpdate();
            GetDirectories(e.Node, e.Node.Nodes);
            this.EndUpdate();
        }

        /// <summary>
        /// Adds a placeholder child when the folder has subfolders, only so the node can be
        /// expanded. Errors reading the folder leave it with no child and show no message.
        /// </summary>
        private void CheckForSubDirs(TreeNode treeNode) {
            if (treeNode.Nodes.Count == 0) {
                try {
                    // Check for subdirectories.
                    DirectoryInfo dirInfo = (DirectoryInfo)treeNode.Tag;
                    DirectoryInfo[] subDirs = dirInfo.GetDirectories();
                    if (subDirs.Length > 0) {
                        TreeNode childNode = new TreeNode();
                        childNode.Tag = "dummy";
                        treeNode.Nodes.Add(childNode);
                    }
                } catch (IOException) {
                } catch (UnauthorizedAccessException) {
                }
            }
        }

        /// <summary>
        /// Matches the first path segment against this level's node names. On a match it either
        /// selects the node (last segment) or expands it, which raises BeforeExpand and loads its
        /// children, then recurses with the remaining segments. It stops at the first match, and if
        /// no node matches, isFolderFound keeps its value.
        /// </summary>
        private void DrillTree(TreeNodeCollection nodeCollection, string[] paths, ref bool isFolderFound) {
            foreach (TreeNode node in nodeCollection) {
                if (GetFileName(node).ToUpper(cultureInfo) == paths[0]) {
                    if (paths.Length == 1) {
                        this.SelectedNode = node;
                        node.EnsureVisible();
                        node.Expand();
                        isFolderFound = true;
                        break;
                    } else {
                        // Drops the matched segment: "C:\", "A", "B" becomes "A", "B".
                        string[] newpaths = new string[paths.Length - 1];
                        Array.Copy(paths, 1, newpaths, 0, paths.Length - 1);
                        node.Expand();
                        DrillTree(node.Nodes, newpaths, ref isFolderFound);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the node's current children, which removes the placeholder, before listing real
        /// subfolders. The My Computer node's tag is an empty string, so its drive nodes are built
        /// once and never reloaded here.
        /// </summary>
        private void GetDirectories(TreeNode nodeCurrent, TreeNodeCollection nodeCollection) {
            this.Cursor = Cursors.WaitCursor;
            if (nodeCurrent.Tag.ToString() != "") {
                nodeCurrent.Nodes.Clear();

                // Finds the desktop node by comparing the tag's text with the desktop path its
                // DirectoryInfo was built from. Only that node gets the My Computer entry, ahead
                // of its folders.
                if (nodeCurrent.Tag.ToString() == System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory)) {
                    GetDrives(nodeCollection);
                }

                try {
                    DirectoryInfo dirInfoParent = (DirectoryInfo)nodeCurrent.Tag;

                    foreach (DirectoryInfo dirInfo in dirInfoParent.GetDirectories()) {
                        // Folders that fail the attribute check get no node.
                        if (FileSystem.HasNecessaryFileAttributes(dirInfo.Attributes) == true) {
                            TreeNode newNode = new TreeNode(dirInfo.Name, 
                                iconManager.GetIconEx("closed_folder", "", 0), 
                                iconManager.GetIconEx("opened_folder", "", 0));
                            newNode.Tag = dirInfo;

                            nodeCollection.Add(newNode);
                            // Each new folder node is checked for subfolders right away, which
                            // reads one more level of the disk per listed folder.
                            CheckForSubDirs(newNode);
                        }
                    }
                    
                } catch (IOException IOex) {
                    // A read error shows its message; nodes added before the failure stay in the
                    // tree.
                    MessageBox.Show(IOex.Message);
                } catch (UnauthorizedAccessException UAex) {
                    MessageBox.Show(UAex.Message);
                }
            }
            // Reached even after a caught read error, since both handlers fall through to here.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Adds My Computer with an empty-string tag and one child per drive, labeled by drive type
        /// unless the drive has a volume label.
        /// </summary>
        private void GetDrives(TreeNodeCollection nodeCollection) {
            TreeNode drives = new TreeNode("My Computer", 
                iconManager.GetIconEx("computer", "", 0),
                iconManager.GetIconEx("computer", "", 0));
            drives.Tag = "";
            nodeCollection.Add(drives);
            TreeNodeCollection drivesCollection = drives.Nodes;
            int iconIndex = 0;
            string nodeText = "";
            foreach (DriveInfo drive in DriveInfo.GetDrives()) {
                switch (drive.DriveType) {
                    case DriveType.Removable:
                        // Removable gives "Removable Disk"; network and other types follow the
                        // same pattern, as in "Network Disk".
                        nodeText = drive.DriveType.ToString() + " Disk";
                        break;
                    case DriveType.Fixed:
                        nodeText = "Local Disk";
                        break;
                    case DriveType.CDRom:
                        nodeText = "Optical Disc Drive";
                        break;
                    case DriveType.Network:
                    default:
                        nodeText = drive.DriveType.ToString() + " Disk";
                        break;
                }

                iconIndex = iconManager.GetIconShell(drive.DriveType.ToString(), drive.Name);

                // IsReady is checked first because reading VolumeLabel on a drive that is not
                // ready throws.
                if (drive.IsReady && drive.VolumeLabel != "") {
                    nodeText = drive.VolumeLabel;
                }
                // Example: a fixed drive "C:\" with no label shows "Local Disk (C:)".
                TreeNode driveNode = new TreeNode(nodeText + " (" +
                                                  drive.Name.TrimEnd(new char[] { '\\' }) + ")",
                    iconIndex, iconIndex);

                // The tag keeps the trailing separator, so this node's name is "C:\", which
                // DrillToFolder matches against.
                driveNode.Tag = new DirectoryInfo(drive.Name);
                drivesCollection.Add(driveNode);
                CheckForSubDirs(driveNode);
            }
        }

        /// <summary>
        /// Returns "" for the My Computer node, whose tag is an empty string.
        /// </summary>
        private string GetFileName(TreeNode node) {
            if (node.Tag.ToString() != "") {
                DirectoryInfo curDir = (DirectoryInfo)node.Tag;
                if (curDir != null) {
                    return curDir.Name;
                }
            }
            return "";
        }

        private string GetFilePath(TreeNode node) {
            if (node.Tag.ToString() != "") {
                DirectoryInfo curDir = (DirectoryInfo)node.Tag;
                if (curDir != null) {
                    return curDir.FullName;
                }
            }
            return "";
        }

        /// <summary>
        /// Needs the tree built by InitDirectoryExplorer, since it starts from the My Computer node
        /// under Desktop. A path that does not exist or is not found selects the Desktop node and
        /// returns false.
        /// </summary>
        public bool DrillToFolder(string folderPath) {
            bool isFolderFound = false;
            if (Directory.Exists(folderPath)) {
                this.BeginUpdate();

                // Remove the ending separator if it exists.
                if (folderPath.EndsWith(Path.DirectorySeparatorChar.ToString())) {
                    // Example: "C:\" becomes "C:", so splitting yields the single segment the
                    // drive fix-up below expects.
                    folderPath = folderPath.Substring(0, folderPath.Length - 1);
                }

                // Split the path.
                string[] paths = folderPath.ToUpper(cultureInfo).Split(Path.DirectorySeparatorChar);

                // Drive node names come from DirectoryInfo(drive.Name).Name, which keeps the
                // separator, so the first segment needs it back. Example: "c:\\a\\b" gives "C:\\",
                // "A", "B", and "/tmp/a" gives "/", "TMP", "A".
                paths[0] = paths[0] + Path.DirectorySeparatorChar;

                DrillTree(this.Nodes[0].Nodes[0].Nodes, paths, ref isFolderFound);
                this.EndUpdate();
            }
            if (!isFolderFound) {
                this.SelectedNode = this.Nodes[0];
            }
            return isFolderFound;
        }

        /// <summary>
        /// Returns the selected folder's full path, or "" when My Computer is selected.
        /// </summary>
        public string GetSelectedNodePath() {
            return GetFilePath(this.SelectedNode);
        }

        /// <summary>
        /// The placeholder child lets Expand raise BeforeExpand, which loads My Computer and then
        /// the desktop folders. That puts My Computer at Nodes[0].Nodes[0], where DrillToFolder
        /// looks for it.
        /// </summary>
        public void InitDirectoryExplorer() {
            this.Nodes.Clear();

            TreeNode desktop = new TreeNode("Desktop", 
                iconManager.GetIconEx("desktop", "", 0),
                iconManager.GetIconEx("desktop", "", 0));
            desktop.Tag = new DirectoryInfo(
                System.Environment.GetFolderPath(
                Environment.SpecialFolder.DesktopDirectory));
            this.Nodes.Add(desktop);

            TreeNode dummyNode = new TreeNode();
            dummyNode.Tag = "dummy";
            desktop.Nodes.Add(dummyNode);
            this.SelectedNode = this.Nodes[0];
            this.Nodes[0].Expand();
        }

        /// <summary>
        /// Skipped when My Computer is selected. The old node's tag is still read after the tree is
        /// cleared, because the node object keeps its tag.
        /// </summary>
        public void RefreshExplorer() {
            TreeNode currentNode = this.SelectedNode;
            if (currentNode.Tag.ToString() != "") {
                InitDirectoryExplorer();
                DirectoryInfo dirCurrent = (DirectoryInfo)currentNode.Tag;
                DrillToFolder(dirCurrent.FullName);
            }
        }
    }
}
