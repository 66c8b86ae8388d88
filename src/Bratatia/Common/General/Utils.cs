/*
 * Copies folder trees and deletes folders or their contents. The delete helpers throw
 * ApplicationException when a deletion fails or leaves the directory in place.
 */
using System;
using System.IO;

namespace Bratatia.Common.General
{
    public static class Utils
    {
        /// <summary>
        /// sourceFolder must be an existing directory, or Directory.GetFiles throws. File.Copy does
        /// not overwrite, so a file name that already exists in the destination throws.
        /// </summary>
        public static void CopyFolder(string sourceFolder, string destFolder)
        {
            if (!Directory.Exists(destFolder))
            {
                Directory.CreateDirectory(destFolder);
            }
            var files = Directory.GetFiles(sourceFolder);
            foreach (var file in files)
            {
                File.Copy(file, Path.Combine(destFolder, Path.GetFileName(file)));
            }
            var folders = Directory.GetDirectories(sourceFolder);
            foreach (var folder in folders)
            {
                CopyFolder(folder, Path.Combine(destFolder, Path.GetFileName(folder)));
            }
        }

        public static void SafelyDeleteDir(string dir, bool recursive)
        {
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, recursive);
                // A second existence check turns a delete that returned normally but left the
                // directory in place into an ApplicationException. A missing directory is a no-op.
                if (Directory.Exists(dir))
                {
                    throw new ApplicationException(string.Format("Directory {0} exists after deletion", dir));
                }
            }
        }

        /// <summary>
        /// Empties dir but keeps dir itself. Every file and subdirectory is attempted even after
        /// earlier ones fail.
        /// </summary>
        public static void DeleteFolderContent(string dir)
        {
            Exception ex = null;
            if (Directory.Exists(dir))
            {
                var di = new DirectoryInfo(dir);
                foreach (var file in di.GetFiles())
                {
                    try
                    {
                        file.Delete();
                    }
                    catch (Exception e)
                    {
                        // Only the most recent failure is kept; earlier exceptions are overwritten
                        // and lost.
                        ex = e;
                    }
                }
                foreach (var subDir in di.GetDirectories())
                {
                    try
                    {
                        subDir.Delete(true);
                    }
                    catch (Exception e)
                    {
                        ex = e;
                    }
                }
                // The exception is raised only after every entry has been attempted, with the last
                // failure as its inner exception.
                if (ex != null)
                {
                    throw new ApplicationException(string.Format("Directory {0} exists after deletion", dir), ex);
                }
            }
        }
    }
}
