namespace BatchRename.Items {
    /// <summary>
    /// A folder has no extension, so Name is the folder's whole name; Path is its parent folder.
    /// </summary>
    public class DirectoryItem : IFileSystemItem {
        public string FullPath { get; set; }
        public bool IsChecked { get; set; }
        public bool IsUniqueNewName { get; set; }
        public string Name { get; set; }
        public string NewName { get; set; }
        public string Path { get; set; }

        public object Clone() {
            return this.MemberwiseClone();
        }
    }
}
