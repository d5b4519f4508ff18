/*
 * Wraps directory listing, file and folder moves, and a visibility check on file attributes.
 * HasNecessaryFileAttributes reads Explorer's show-hidden and show-system settings from the
 * current user's registry on its first call. It then keeps them in static fields for the rest of
 * the process, so later changes to those settings are not seen. The move methods turn listed I/O
 * failures into a Yes/No prompt. Their return value tells the caller whether to go on, not whether
 * the move happened.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Microsoft.Win32;

namespace BatchRename.Resources.IO
{
  public class FileSystem
  {
    static readonly string RegShowHiddenOrSystemKey = @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced";

    /// <summary>
    /// Guards the one-time registry read; the two flags below hold meaningful values only once this
    /// is true.
    /// </summary>
    static bool isShowFilesValuesCached = false;
    static bool isShowHiddenFiles = false;
    static bool isShowSystemFiles = false;

    public static IList<DirectoryInfo> GetDirectories(string directoryPath)
    {
      // The catch rethrows as it is, so any error from listing, such as a missing directory or
      // denied access, reaches the caller unchanged.
      try
      {
        return Directory.GetDirectories(directoryPath)
          .Select(x => new DirectoryInfo(x)).ToList();
      }
      catch
      {
        throw;
      }
    }
    public static IList<FileInfo> GetFiles(string directoryPath)
    {
      try { 
        return Directory.GetFiles(directoryPath)
          .Select(x => new FileInfo(x)).ToList();
      }
      catch
      {
        throw;
      }
    }
    public static bool HasNecessaryFileAttributes(FileAttributes attributes)
    {
      if (!isShowFilesValuesCached)
        GetShowFilesValues();

      // An entry carrying Normal is shown regardless of the visibility settings.
      if ((attributes & FileAttributes.Normal) == FileAttributes.Normal)
        return true;

      // With hidden files not shown, System is rejected here too, so a system file is kept only
      // when both settings are on. Example: Hidden|Archive passes when Hidden is 1, while
      // System|Hidden also needs the system setting.
      if (!isShowHiddenFiles)
      {
	    if ((attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
	      return false;
      
	    if ((attributes & FileAttributes.System) == FileAttributes.System)
	      return false;
      }

      if (!isShowSystemFiles)
      {
	    if ((attributes & FileAttributes.System) == FileAttributes.System)
	      return false;
      }

      return true;
    }
    public static bool IsDriveReady(string directoryPath)
    {
      var directoryInfo = new DirectoryInfo(directoryPath);
      // Root gives the drive root, e.g. D:\ for D:\Photos, which DriveInfo takes; IsReady is false
      // for a drive with no media, such as an empty removable drive.
      var driveInfo = new DriveInfo(directoryInfo.Root.ToString());
      return driveInfo.IsReady;
    }
    public static bool MoveFile(string source, string destination)
    {
      try
      {
        File.Move(source, destination);
        return true;
      }
      catch (Exception ex)
      {
        // For these errors the user decides: Yes returns true and lets the batch continue past
        // this file, while No returns false and stops it. No is the default button. True thus
        // comes back both on success and on a skipped failure, and any other exception propagates.
        if (ex is IOException || ex is UnauthorizedAccessException
                              || ex is FileNotFoundException
                              || ex is PathTooLongException
                              || ex is DirectoryNotFoundException)
        {
            DialogResult dialog = MessageBox.Show(ex.Message + "\n\nDo you want to continue?", "Move Error",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
            if (dialog == DialogResult.No)
                return false;
            else return true;
        }
        else
        {
            throw;
        }
      }
    }
    public static bool MoveDirectory(string source, string destination)
    {
        try
        {
            Directory.Move(source, destination);
            return true;
        }
        catch (Exception ex)
        {
            // Same prompt as MoveFile, without the FileNotFoundException case.
            if (ex is IOException || ex is UnauthorizedAccessException ||
                ex is PathTooLongException || ex is DirectoryNotFoundException)
            {
                DialogResult dialog = MessageBox.Show(ex.Message + "\n\nDo you want to continue?", "Error",
                                                      MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
                if (dialog == DialogResult.No)
                    return false;
                else return true;
            }
            else
            {
                throw;
            }
        }
    }

    // Utilities
    static void GetShowFilesValues()
    {
      RegistryKey key = Registry.CurrentUser.OpenSubKey(RegShowHiddenOrSystemKey);
      // A missing key or value counts as Windows' default: not shown.
      if (key?.GetValue("Hidden")?.ToString() == "1")
        isShowHiddenFiles = true;

      // Any SuperHidden value, whatever its data, turns system files on; ShowSuperHidden equal to
      // 1 is checked only when SuperHidden is absent.
      if (key?.GetValue("SuperHidden") != null)
        isShowSystemFiles = true;
      else if (key?.GetValue("ShowSuperHidden")?.ToString() == "1")
        isShowSystemFiles = true;
      key?.Close();

      isShowFilesValuesCached = true;
    }
  }
}
