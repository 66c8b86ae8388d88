/*
 * Deletes, copies and creates filesystem paths through static helpers that share no state.
 * CopyPath copies a single file or a whole directory tree into a destination folder, recursing
 * into subfolders. CreateTempDirectory creates a folder with a fresh random name under the system
 * temp folder and returns its path.
 */
using System;
using System.IO;

namespace Bratatia.Common.General
{
    public static class FileUtils
    {
        public static void DeletePath(string path)
        {
            // Directories are checked first and deleted with all their contents. A path that is
            // neither a directory nor a file is ignored without error.
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
                return;
            }
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        public static void CopyPath(string sourcePath, string destPath)
        {
            // destPath is always treated as a folder, so a single source file lands inside it
            // under its own name. For example, copying C:\a\x.txt to C:\out gives C:\out\x.txt.
            if (!Directory.Exists(destPath))
            {
                Directory.CreateDirectory(destPath);
            }

            FileInfo fileInfo = new FileInfo(sourcePath);
            if (fileInfo.Exists)
            {
                fileInfo.CopyTo(Path.Combine(destPath, fileInfo.Name));
                return;
            }

            var dirInfo = new DirectoryInfo(sourcePath);
            if (!dirInfo.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source file or directory does not exist or could not be found: " + sourcePath);
            }

            FileInfo[] files = dirInfo.GetFiles();
            foreach (FileInfo file in files)
            {
                // Overwrite is false, so a file that already exists in the destination throws
                // IOException, and files copied before it stay in place.
                file.CopyTo(Path.Combine(destPath, file.Name), false);
            }

            DirectoryInfo[] dirs = dirInfo.GetDirectories();
            foreach (DirectoryInfo subdir in dirs)
            {
                // Each subdirectory recurses into a destination folder of the same name, which the
                // recursive call creates.
                CopyPath(subdir.FullName, Path.Combine(destPath, subdir.Name));
            }
        }

        public static string CreateTempDirectory(string directoryPrefix)
        {
            string path;
            var tempPath = Path.Combine(Path.GetTempPath(), directoryPrefix);

            do
            {
                // The prefix is joined to the random name without a separator. For example,
                // "build" gives a path like %TEMP%\buildx1y2z3ab.c4d. The loop retries until no
                // file or directory has that name.
                path = tempPath + Path.GetRandomFileName();
            } while (File.Exists(path) || Directory.Exists(path));

            Directory.CreateDirectory(path);

            return path;
        }
    }
}
