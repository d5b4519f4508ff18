/*
 * Holds the files of one directory as FileItem entries and keeps them ordered by a chosen column.
 * GetFiles rebuilds the list from the file system, dropping entries that fail the attribute check,
 * and then reapplies the current sort. Sort(int) picks the column and direction, and the private
 * Sort does the ordering. The column and direction persist between loads, so a reload keeps the
 * order last chosen.
 */
using BatchRename.Items;
using BatchRename.Resources.IO;
using BatchRename.Resources.ExtensionMethods;

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BatchRename.Collections {
    public class FileCollection : IFileSystemCollection<FileItem>, IEnumerable {
        /// <summary>
        /// Column index for the private Sort: 0 name, 1 extension, 2 new name. It starts at 0, so
        /// the first Sort(0) call flips name order to descending.
        /// </summary>
        private int sortColumn;
        public List<FileItem> Items { get; private set; }
        public bool IsSortAscending { get; private set; }

        // Constructor.
        public FileCollection() {
            this.Items = new List<FileItem>();
            this.IsSortAscending = true;
        }

        public IEnumerator GetEnumerator() {
            return Items.GetEnumerator();
        }

        public void GetFiles(string directoryPath) {
            if (directoryPath != null && directoryPath != "") {
                try {
                    // Items gets a new list here rather than being filled in place, so a reference
                    // taken from Items earlier keeps the old entries. The FileItem setters strip
                    // the extension from Name and the leading dot from Extension.
                    this.Items = FileSystem.GetFiles(directoryPath).Where(x => 
                        FileSystem.HasNecessaryFileAttributes(x.Attributes)).Select(x => new FileItem {
                        Extension = x.Extension,
                        FullPath = x.FullName,
                        IsChecked = false,
                        IsUniqueNewName = true,
                        Name = x.Name,
                        NewName = "",
                        Path = x.Directory.FullName
                    }).ToList();

                    this.Sort();
                } catch (Exception) {
                    throw;
                }
            } else {
                // A null or empty path empties the current list instead of reading anything.
                this.Items.Clear();
            }
        }

        private void Sort() {
            switch (this.sortColumn) {
                case 0:
                    if (this.IsSortAscending) {
                        this.Items.SortAscendingBy((FileItem x) => x.Name);
                    } else {
                        this.Items.SortDescendingBy((FileItem x) => x.Name);
                    }
                    break;
                case 1:
                    if (this.IsSortAscending) {
                        this.Items.SortAscendingBy((FileItem x) => x.Extension);
                    } else {
                        this.Items.SortDescendingBy((FileItem x) => x.Extension);
                    }
                    break;
                case 2:
                    if (this.IsSortAscending) {
                        this.Items.SortAscendingBy((FileItem x) => x.NewName);
                    } else {
                        this.Items.SortDescendingBy((FileItem x) => x.NewName);
                    }
                    break;
                // Any other column index leaves the current order unchanged.
                default:
                    break;
                        
            }
        }

        public void Sort(int columnToSort) {
            // Picking the same column again reverses the direction, and a new column starts
            // ascending. For example, Sort(1) then Sort(1) gives extension ascending, then
            // descending.
            if (columnToSort == this.sortColumn) {
                this.IsSortAscending = !this.IsSortAscending;
            } else {
                this.IsSortAscending = true;
            }
            this.sortColumn = columnToSort;
            this.Sort();
        }
    }
}
