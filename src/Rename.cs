using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using BatchRename.Collections;
using BatchRename.Items;
using BatchRename.Rules;

using BatchRename.Resources.IO;

namespace BatchRename
{
    /// <summary>
    /// Class used to batch rename files and directories.
    /// </summary>
    public class Rename
    {
        /// <summary>
        /// Initializes a new instance of the <c>Rename</c> class.
        /// </summary>
        public Rename()
        {
            DirectoryItems = new DirectoryCollection();
            FileItems = new FileCollection();

            // Both kinds are shown by default, matching the DefaultValue attributes.
            IsShowDirectories = true;
            IsShowFiles = true;
            NumOfCollisions = 0;
            RuleItems = new RuleManager();
        }

        /// <summary>
        /// Retrieves or sets the value that determines if the directories would be shown.
        /// </summary>
        /// <value>The default is true.</value>
        [DefaultValue(true)]
        public bool IsShowDirectories 
        {
            get;
            set;
        }

        /// <summary>
        /// Retrieves or sets the value that determines if the files would be shown.
        /// </summary>
        /// <value>The default is true.</value>
        [DefaultValue(true)]
        public bool IsShowFiles
        {
            get;
            set;
        }

        /// <summary>
        /// Retrieves the <see cref="DirectoryCollection"/> contains the directory items.
        /// </summary>
        public DirectoryCollection DirectoryItems
        {
            get;
            private set;
        }

        /// <summary>
        /// Retrieves the <see cref="FileCollection"/> contains the file items.
        /// </summary>
        public FileCollection FileItems 
        {
            get;
            private set;
        }

        /// <summary>
        /// Retrieves the number of conflicts, e.g., the file system items have the same name.
        /// </summary>
        public int NumOfCollisions
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets a <see cref="RuleManager"/> that contains the rule items.
        /// </summary>
        public RuleManager RuleItems
        {
            get; set;
        }

        /// <summary>
        /// Perform the renaming process.
        /// </summary>
        /// <param name="worker">An asynchronously operation.</param>
        /// <param name="e">Contains data of an event during the working.</param>
        /// <returns>The actual number of renamed file system items.</returns>
        public int Execute(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Directories are renamed before files. The run stops at cancel or at the first failed
            // move and returns the count so far; moves already made stay done and are recorded for
            // Undo.
            int numOfRenames = 0;

            // Records from an earlier run are dropped, so only the latest Execute can be undone.
            oldDirectoriesNamesDictionary.Clear();
            oldFilesNamesDictionary.Clear();

            // Renames any directory.
            foreach (DirectoryItem item in DirectoryItems)
            {
                if (item.IsChecked == false) // This directory item is unable to be renamed.
                {
                    continue;
                }

                // Cancel is checked only between items, so a move that has started always
                // completes.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return numOfRenames;
                }

                // The value passed is the number of items renamed so far, not a percentage.
                worker.ReportProgress(numOfRenames);

                // The target is the item's folder joined with NewName, e.g. "docs" and "new" give
                // "docs\new".
                if (FileSystem.MoveDirectory(item.FullPath, item.Path + Path.DirectorySeparatorChar + item.NewName))
                {
                    // Each entry maps the old full path to the new one, which is the direction
                    // Undo reverses. Add throws if the same old path comes up twice in one run.
                    oldDirectoriesNamesDictionary.Add(item.FullPath, item.Path + Path.DirectorySeparatorChar + item.NewName);
                    numOfRenames++;
                }
                else // If an error occurs while renaming a directory (e.g., blocked by another application).
                {
                    // A failed move ends the whole run as cancelled, and the items after it are
                    // not tried.
                    e.Cancel = true;
                    return numOfRenames;
                }
            }

            // Renames any file.
            foreach (FileItem item in FileItems)
            {
                if (item.IsChecked == false) // This file item is unable to be renamed.
                {
                    continue;
                }

                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return numOfRenames;
                }

                worker.ReportProgress(numOfRenames);

                if (FileSystem.MoveFile(item.FullPath, item.Path + Path.DirectorySeparatorChar + item.NewName))
                {
                    // File records are kept apart from directory records, so Undo can restore
                    // directories first.
                    oldFilesNamesDictionary.Add(item.FullPath, item.Path + Path.DirectorySeparatorChar + item.NewName);
                    numOfRenames++;
                }
                else // If an error occurs while renaming a file (e.g., blocked by another application).
                {
                    e.Cancel = true;
                    return numOfRenames;
                }
            }

            return numOfRenames;
        }

        /// <summary>
        /// Gets all file system items in a directory.
        /// </summary>
        /// <param name="directoryPath">The path of the directory.</param>
        /// <returns>True if successful.</returns>
        public bool GetDirectoryContents(string directoryPath)
        {
            // Directories are listed before files. On IO or access errors both lists are cleared,
            // so no half-read folder remains; any other exception propagates.
            try
            {
                DirectoryItems.GetFiles(directoryPath);
                FileItems.GetFiles(directoryPath);
            }
            catch (Exception ex) // Doesn't have enough privileges. Or if the directory is blocked by another application.
            {
                if (ex is IOException || ex is UnauthorizedAccessException)
                {
                    DirectoryItems.Items.Clear();
                    FileItems.Items.Clear();

                    MessageBox.Show(ex.Message);
                    return false;
                }
                else
                {
                    throw;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Moves a directory item from one index to another.
        /// </summary>
        /// <param name="indexTo">Index to where the item is moved.</param>
        /// <param name="item">An item to be moved.</param>
        public void MoveDirectoryItem(int indexTo, DirectoryItem item)
        {
            // The clone is inserted before the original is removed, so indexTo counts positions
            // with the original still in the list.
            DirectoryItems.Items.Insert(indexTo, (DirectoryItem)item.Clone());
            DirectoryItems.Items.Remove(item);
        }

        /// <summary>
        /// Moves a file item from one index to another.
        /// </summary>
        /// <param name="indexTo">Index to where the item is moved.</param>
        /// <param name="item">An item to be moved.</param>
        /// <param name="isDirectoryIncluded">Whether <paramref name="indexTo"/> counts the directory items first.</param>
        public void MoveFileItem(int indexTo, FileItem item, bool isDirectoryIncluded)
        {
            if (isDirectoryIncluded)
            {
                // indexTo comes from a combined view that lists directories first; with 3
                // directories, indexTo 5 becomes file position 2.
                indexTo = indexTo - DirectoryItems.Items.Count;
            }

            FileItems.Items.Insert(indexTo, (FileItem)item.Clone());
            FileItems.Items.Remove(item);
        }

        /// <summary>
        /// Moves a rule manager item from one index to another.
        /// </summary>
        /// <param name="indexTo">Index to where the item is moved.</param>
        /// <param name="item">An item to be moved.</param>
        public void MoveRuleItem(int indexTo, IRule item)
        {
            // The clone carries the rule's settings into its new position.
            RuleItems.Items.Insert(indexTo, item.Clone());
            RuleItems.Items.Remove(item);
        }

        /// <summary>
        /// Lets you view the new file system items name.
        /// </summary>
        /// <remarks>The cancellation can only be done between rename of each file system item.</remarks>
        /// <param name="worker">An asynchronously operation.</param>
        /// <param name="e">Contains data of an event during the working.</param>
        /// <returns>The number of file system item that will be renamed.</returns>
        public int Preview(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Both resets happen once per preview. Directories and files share the name map, so a
            // directory and a file with the same new name count as a collision.
            NumOfCollisions = 0;
            newNamesDictionary.Clear();

            int numOfPreviewedItems = 0;

            // A hidden kind is skipped entirely, so its items keep the NewName values from before.
            if (IsShowDirectories)
            {
                numOfPreviewedItems += SetNewNames<DirectoryCollection>(DirectoryItems, worker, e);
            }

            // Cancel is checked between the two kinds, in addition to the checks inside
            // SetNewNames.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return numOfPreviewedItems;
            }

            if (IsShowFiles)
            {
                numOfPreviewedItems += SetNewNames<FileCollection>(FileItems, worker, e);
            }
            
            return numOfPreviewedItems;
        }

        /// <summary>
        /// Resets the rename.
        /// </summary>
        public void Reset()
        {
            // Reset properties for each directory item.
            foreach (DirectoryItem item in DirectoryItems)
            {
                // Every item is unchecked and marked unique, so a reset leaves no collision flags
                // behind.
                item.IsChecked = false;
                item.IsUniqueNewName = true;
                item.NewName = "";
            }
            
            // Reset properties for each file item.
            foreach (FileItem item in FileItems)
            {
                item.IsChecked = false;
                item.IsUniqueNewName = true;
                item.NewName = ""; 
            }
        }

        /// <summary>
        /// Reverts a renamed directory and file names.
        /// </summary>
        /// <returns>The number of reverted file system items.</returns>
        public int Undo()
        {
            // Each recorded entry is counted, whatever the move back returns.
            int numOfUndos = 0; // The number of an undo.

            foreach (KeyValuePair<string, string> entry in oldDirectoriesNamesDictionary)
            {
                FileSystem.MoveDirectory(entry.Value, entry.Key);
                numOfUndos++;
            }
            // Clearing the records makes a second Undo do nothing.
            oldDirectoriesNamesDictionary.Clear();

            foreach (KeyValuePair<string, string> entry in oldFilesNamesDictionary)
            {
                FileSystem.MoveFile(entry.Value, entry.Key);
                numOfUndos++;
            }
            oldFilesNamesDictionary.Clear();

            return numOfUndos;
        }

        /// <summary>
        /// Execute the each rule for each <paramref name="itemCollection"/>.
        /// </summary>
        /// <param name="itemCollection">A collection of file system items.</param>
        /// <param name="worker">An asynchronously operation.</param>
        /// <param name="e">Contains data of an event during the working.</param>
        /// <returns>How many new names are set.</returns>
        private int SetNewNames<T>(T itemCollection, BackgroundWorker worker, DoWorkEventArgs e) where T : System.Collections.IEnumerable
        {
            // Rules are reset before each collection, so sequential numbering starts over for
            // directories and again for files.
            foreach (IRule irule in RuleItems)
            {
                irule.Reset();
            }

            int numOfSettedNames = 0;
            foreach (IFileSystemItem item in itemCollection)
            {
                // Unchecked items get a blank name and are marked unique, so they never take part
                // in collisions.
                if (item.IsChecked == false) // This file system item unchecked.
                {
                    item.NewName = "";
                    item.IsUniqueNewName = true;
                    continue;
                }

                // Rules get the full name: Name "report" with Extension "txt" gives "report.txt".
                // An empty extension adds no dot.
                string newName = item.Name;
                if (item is FileItem) // Only files have extension.
                {
                    FileItem fileItem = (FileItem)item;

                    if (fileItem.Extension != "")
                    {
                        newName = newName + '.' + fileItem.Extension;
                    }
                }

                // Rules run in list order, each one working on the previous rule's output.
                foreach (IRule irule in RuleItems)
                {
                    // Cancel is checked before each rule, so an item that is stopped keeps its
                    // previous NewName.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return numOfSettedNames;
                    }

                    newName = irule.Execute(newName); // Execute it. Rename it.
                }

                if (worker.WorkerReportsProgress)
                {
                    // The value passed is the count of names set before this item.
                    worker.ReportProgress(numOfSettedNames);
                }

                item.NewName = newName;
                numOfSettedNames++;

                // Keys are compared with the default case-sensitive string comparer, so "A.txt"
                // and "a.txt" are not counted as a collision.
                if (newNamesDictionary.ContainsKey(newName))
                {
                    // Only later duplicates are counted, so three items named "x" give 2, yet all
                    // three end up marked not unique.
                    NumOfCollisions++;

                    item.IsUniqueNewName = false;
                    if (newNamesDictionary[newName].IsUniqueNewName)
                    {
                        newNamesDictionary[newName].IsUniqueNewName = false;
                    }
                }
                else
                {
                    newNamesDictionary.Add(newName, item);
                    item.IsUniqueNewName = true;
                }
            }

            return numOfSettedNames;
        }

        /// <summary>
        /// Each new name maps to the first item that received it during the current preview.
        /// </summary>
        private Dictionary<string, IFileSystemItem> newNamesDictionary = new Dictionary<string, IFileSystemItem>();
        /// <summary>
        /// Undo records map the old full path to the new full path.
        /// </summary>
        private Dictionary<string, string> oldDirectoriesNamesDictionary = new Dictionary<string, string>();
        private Dictionary<string, string> oldFilesNamesDictionary = new Dictionary<string, string>();
    }
}
