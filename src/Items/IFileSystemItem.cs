/*
 * Declares a file system entry with its path, current and proposed names, selection flag and
 * cloning.
 */
namespace BatchRename.Items
{
	public interface IFileSystemItem
	{
		string FullPath { get; set; }
		bool IsChecked { get; set; }
		bool IsUniqueNewName { get; set; }
		string Name { get; set; }
		string NewName { get; set; }
		string Path { get; set; }
		object Clone();
	}
}
