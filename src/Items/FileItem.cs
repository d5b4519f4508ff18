/*
 * One file's row in the rename list: its current name split into base name and extension, its
 * location, its proposed new name and two flags. The Extension and Name setters normalise what
 * they receive, and the second constructor goes through them. Passing a full file name as the name
 * therefore stores only the part before its last dot.
 */
using System;
using System.IO;

namespace BatchRename.Items {
    public class FileItem : IFileSystemItem {
        private string extension;
        private string name;

        public string Extension {
            get {
                return this.extension;
            }
            set {
                // Leading dots are dropped: ".txt" and "..txt" both store "txt".
                this.extension = value.TrimStart('.');
            }
        }
        public string FullPath { get; set; }
        public bool IsChecked { get; set; }
        public bool IsUniqueNewName { get; set; }
        public string Name {
            get {
                return this.name;
            }
            set {
                // Keeps the text before the last dot: "report.final.txt" stores "report.final",
                // and "README" is kept whole.
                if (value.LastIndexOf('.') != -1) {
                    this.name = value.Substring(0, value.LastIndexOf('.'));
                } else {
                    this.name = value;
                }
            }
        }
        public string NewName { get; set; }
        public string Path { get; set; }

        // Constructor.
        public FileItem() {
        }

        // Constructor
        public FileItem(string newExt, string newFullPath, bool newIsChecked,
             bool isUnique, string newName, string newNewName, string newPath) {
            Extension = newExt;
            FullPath = newFullPath;
            IsChecked = newIsChecked;
            IsUniqueNewName = isUnique;
            Name = newName;
            NewName = newNewName;
            Path = newPath;
        }

        /// <summary>
        /// The stored name is set again after the constructor, whose Name setter would cut it once
        /// more at its last dot ("a.b" would become "a").
        /// </summary>
        public object Clone() {
            return new FileItem(this.Extension, this.FullPath, this.IsChecked,
                this.IsUniqueNewName, this.name, this.NewName, this.Path) { name = this.name };
        }
    }
}
