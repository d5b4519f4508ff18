using BatchRename.Items;
using BatchRename.Resources.IO;
using BatchRename.Resources.ExtensionMethods;

using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BatchRename.Collections {
    public class DirectoryCollection : IFileSystemCollection<DirectoryItem>, IEnumerable {
        public List<DirectoryItem> Items { get; private set; }

        // Constructor.
        public DirectoryCollection() {
            this.Items = new List<DirectoryItem>();
        }

        public IEnumerator GetEnumerator() {
            return Items.GetEnumerator();
        }

        /// <summary>
        /// Lists the subfolders in name order, as the file list starts; a failing listing leaves
        /// Items as it was and passes the exception on to the caller.
        /// </summary>
        public void GetFiles(string directoryPath) {
            if (directoryPath != null && directoryPath != "") {
                this.Items = FileSystem.GetDirectories(directoryPath).Where(x =>
                    FileSystem.HasNecessaryFileAttributes(x.Attributes)).Select(x => new DirectoryItem {
                    FullPath = x.FullName,
                    IsChecked = false,
                    IsUniqueNewName = true,
                    Name = x.Name,
                    NewName = "",
                    Path = x.Parent.FullName
                }).ToList();

                this.Items.SortAscendingBy((DirectoryItem x) => x.Name);
            } else {
                this.Items.Clear();
            }
        }
    }
}
