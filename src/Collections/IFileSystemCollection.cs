/*
 * Declares a typed item list, an enumerator and a directory-path loader for file system items.
 */
using System.Collections;
using System.Collections.Generic;
using BatchRename.Items;

namespace BatchRename.Collections
{
	public interface IFileSystemCollection<T> where T : IFileSystemItem
	{
		List<T> Items { get; }
		IEnumerator GetEnumerator();
		void GetFiles(string directoryPath);
	}
}
