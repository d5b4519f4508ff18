/*
 * Tests the renaming engine against real temporary folders. Each test builds a Folder, reads it
 * into a Rename through Read, ticks entries and adds rules. It then checks what Preview counts and
 * names, how Execute meets a cancel, how items move, and how folders are listed, filtered and
 * naturally sorted. The attribute test removes the current user's Explorer Hidden value and clears
 * a private static flag of FileSystem by reflection, putting the value back in a finally block.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using BatchRename.Collections;
using BatchRename.Items;
using BatchRename.Resources.ExtensionMethods;
using BatchRename.Resources.IO;
using Microsoft.Win32;
using Xunit;

namespace BatchRename.Tests
{
    /// <summary>
    /// The renaming engine and the listings it rests on.
    /// </summary>
    public class RenameTests
    {
        /// <summary>
        /// Shared by the preview tests. Nothing here cancels it, so each Preview call runs through.
        /// </summary>
        private static readonly BackgroundWorker Worker = new BackgroundWorker { WorkerSupportsCancellation = true };

        private static Rename Read(Folder folder)
        {
            var rename = new Rename();
            // The tests index straight into the lists, so a failed read stops the test here rather
            // than at a later index.
            Assert.True(rename.GetDirectoryContents(folder.Path));
            return rename;
        }

        [Fact]
        public void PreviewSkipsUntickedEntriesAndCountsFoldersAndFilesApart()
        {
            using (var folder = new Folder("d1/", "d2/", "f1.txt", "f2.txt"))
            {
                Rename rename = Read(folder);
                // Only d1 is ticked. d2 stays unticked and keeps an empty NewName in the assertion
                // below.
                rename.DirectoryItems.Items[0].IsChecked = true;
                rename.FileItems.Items.ForEach(x => x.IsChecked = true);
                rename.RuleItems.Items.Add(new Rules.Prefix.Counter());

                // Three ticked entries in all. The counter starts again at 01 for the files after
                // numbering the folders, giving 01d1, then 01f1.txt and 02f2.txt.
                Assert.Equal(3, rename.Preview(Worker, new DoWorkEventArgs(null)));
                Assert.Equal(new[] { "01d1", "", "01f1.txt", "02f2.txt" },
                             rename.DirectoryItems.Items.Select(x => x.NewName).Concat(rename.FileItems.Items.Select(x => x.NewName)));
            }
        }

        [Fact]
        public void PreviewCountsEveryLaterClashAndMarksAllClashingEntries()
        {
            using (var folder = new Folder("a.txt", "b.txt", "c.txt", "D.doc", "d.doc"))
            {
                Rename rename = Read(folder);
                rename.FileItems.Items.ForEach(x => x.IsChecked = true);
                // Replacing the whole name with x turns the three .txt files into x.txt and both
                // .doc files into x.doc. The second rule then finds no digits to remove.
                var rule = new Rules.Replace.WholeName();
                rule.LinksValue["word"] = "x";
                rename.RuleItems.Items.Add(rule);
                rename.RuleItems.Items.Add(new Rules.Remove.AllNumbersFromName());

                rename.Preview(Worker, new DoWorkEventArgs(null));
                // Each name that repeats an earlier one counts once: two later x.txt plus one
                // later x.doc make 3, and all five entries are marked as clashing.
                Assert.Equal(3, rename.NumOfCollisions);
                Assert.Equal(new[] { false, false, false, false, false }, rename.FileItems.Items.Select(x => x.IsUniqueNewName));

                // The suffix counter adds 01, 02 and so on, which the digit-removing rule strips
                // again, so every new name equals the old one.
                rename.RuleItems.Items[0] = new Rules.Suffix.Counter();
                rename.Preview(Worker, new DoWorkEventArgs(null));
                Assert.Equal(new[] { "a.txt", "b.txt", "c.txt", "D.doc", "d.doc" }, rename.FileItems.Items.Select(x => x.NewName));
                // With the names back to their originals, no clash is counted.
                Assert.Equal(0, rename.NumOfCollisions);
            }
        }

        [Fact]
        public void ExecuteStopsAtACancelBeforeMovingAnything()
        {
            using (var folder = new Folder("a.txt"))
            {
                Rename rename = Read(folder);
                rename.FileItems.Items[0].IsChecked = true;
                rename.FileItems.Items[0].NewName = "b.txt";
                var worker = new BackgroundWorker { WorkerSupportsCancellation = true, WorkerReportsProgress = true };
                var args = new DoWorkEventArgs(null);

                // CancelAsync on a worker that is not running only sets CancellationPending, so
                // Execute meets the cancel before its first move.
                worker.CancelAsync();
                Assert.Equal(0, rename.Execute(worker, args));
                Assert.True(args.Cancel);
                Assert.Equal(new[] { "a.txt" }, folder.Entries());
                // Undo returns 0 because nothing was renamed.
                Assert.Equal(0, rename.Undo());
            }
        }

        [Fact]
        public void MovingAFileInTheGroupedViewCountsTheFoldersAboveIt()
        {
            using (var folder = new Folder("d1/", "d2/", "f1.v2.txt", "f2.txt"))
            {
                Rename rename = Read(folder);
                // Dropping f1 (row 2) on f2 (row 3) of Folders then Files puts it at row 4.
                rename.MoveFileItem(4, rename.FileItems.Items[0], true);
                // f1 now comes after f2. Its Name is f1.v2, so only the last extension is split
                // off.
                Assert.Equal(new[] { "f2", "f1.v2" }, rename.FileItems.Items.Select(x => x.Name));
            }
        }

        [Fact]
        public void FolderListingIsInNaturalOrderWithoutHiddenFoldersAndKeepsItsItemsWhenItFails()
        {
            using (var folder = new Folder("b10/", "b9/", "A/", ".hidden/", "file.txt"))
            {
                var folders = new DirectoryCollection();
                // Only subfolders are listed: file.txt is left out, and so is .hidden.
                folders.GetFiles(folder.Path);
                // Natural order puts A first regardless of case, and b9 before b10 by numeric
                // value.
                Assert.Equal(new[] { "A", "b9", "b10" }, folders.Items.Select(x => x.Name));
                // Each item's Path is the listed folder, not the item's own full path.
                Assert.All(folders.Items, x => Assert.Equal(folder.Path, x.Path));

                // A missing folder throws, and the three items already listed stay in place.
                Assert.Throws<DirectoryNotFoundException>(() => folders.GetFiles(folder.Combine("missing")));
                Assert.Equal(3, folders.Items.Count);

                // An empty path clears the list without throwing.
                folders.GetFiles("");
                Assert.Empty(folders.Items);
            }
        }

        [Fact]
        public void HiddenAndSystemEntriesAreLeftOutAsWindowsDoesByDefault()
        {
            // Directory alone and Normal with Hidden are accepted. Hidden alone and System with
            // Directory are not.
            Assert.True(FileSystem.HasNecessaryFileAttributes(FileAttributes.Directory));
            Assert.True(FileSystem.HasNecessaryFileAttributes(FileAttributes.Normal | FileAttributes.Hidden));
            Assert.False(FileSystem.HasNecessaryFileAttributes(FileAttributes.Hidden));
            Assert.False(FileSystem.HasNecessaryFileAttributes(FileAttributes.System | FileAttributes.Directory));

            // A profile without the Hidden value is read as Windows' default.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced"))
            {
                // Kept so the finally block can put the user's setting back.
                object hidden = key.GetValue("Hidden");
                key.DeleteValue("Hidden");
                // Clears FileSystem's private static flag, so the check below is made against the
                // deleted value rather than a reading held from the earlier calls.
                typeof(FileSystem).GetField("isShowFilesValuesCached", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
                try
                {
                    // With no Hidden value present, a Hidden-only entry is still left out.
                    Assert.False(FileSystem.HasNecessaryFileAttributes(FileAttributes.Hidden));
                }
                finally
                {
                    // Restores the saved value even when the assertion fails.
                    key.SetValue("Hidden", hidden);
                }
            }
        }

        [Fact]
        public void NaturalOrderComparesNumbersByValueAndTextIgnoringCase()
        {
            var names = new List<string> { "File10", "file2", "b", "a1", "", "file02x", "10", "9" };
            // Sorts the list in place through the extension method, comparing runs of digits by
            // value.
            names.SortAscendingBy(x => x);
            // The empty string comes first, and 9 precedes 10. file2 and file02x hold equal
            // numbers (2 and 02), so file2, which ends there, comes first. File10 follows them
            // despite its capital F.
            Assert.Equal(new[] { "", "9", "10", "a1", "b", "file2", "file02x", "File10" }, names);
        }
    }
}
