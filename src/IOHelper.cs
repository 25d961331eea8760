/*
 * Wraps System.IO calls for copying, deleting, cleaning and listing files and folders, mostly
 * turning failures into a false result instead of an exception. The listing methods share two
 * static lists. ArrayFiles and DictFiles clear them, fill listFiles through the recursive
 * GetAllFiles walk, then filter or copy that list into their result. Because that state is static,
 * each listing call replaces what an earlier one gathered, so callers must keep the returned array
 * or dictionary rather than read the lists later. Cleaning and counting look only at the top level
 * of a folder, while DelDir and GetAllFiles recurse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Security.Principal;
using System.Diagnostics.Eventing;

namespace QCClient_Library
{
    class IOHelper
    {
        /// <summary>
        /// Holds the full paths gathered by GetAllFiles; that method only appends, so callers clear
        /// it first or results pile up across walks.
        /// </summary>
        private static List<string> listFiles = new List<string>();
        /// <summary>
        /// Holds the filtered subset built by the extension and name overloads of ArrayFiles; each
        /// of them clears it before refilling.
        /// </summary>
        private static List<string> listFilesWithExtention = new List<string>();
        /// <summary>
        /// Copy array of files to specified folder
        /// </summary>
        /// <param name="arrPathToFile"></param>
        /// <param name="strPathToDistFolder"></param>
        public static void CopyToFolder(string[] arrPathToFile, string strPathToDistFolder)
        {
            // Declared outside the loop so the catch below can name the target path that was being
            // written when the copy failed.
            string newFilePath = string.Empty; 
            try
            {
                // CreateDirectory also builds missing parent folders; only IOException is
                // rewrapped, and other exceptions such as access errors pass through as they are.
                if (!Directory.Exists(strPathToDistFolder))
                    Directory.CreateDirectory(strPathToDistFolder);
                
            }
            catch (IOException exc)
            {
                throw new IOException
                    (string.Format("Cannot create destination folder {0}. Exception: {1}", strPathToDistFolder, exc.Message));
            }
            try
            {
                foreach (var file in arrPathToFile)
                {
                    // Only the file name is kept, so two sources with the same name from different
                    // folders land on one target and the later one wins, since Copy is told to
                    // overwrite.
                    newFilePath = Path.Combine(strPathToDistFolder, Path.GetFileName(file));
                    File.Copy(file, newFilePath, true);
                }
            }
            catch (IOException iox)
            {
                // Files copied before the failure stay in the target folder; the loop does not
                // roll them back.
                throw new IOException
                    (string.Format("Error appears during coping file {0} to folder {1}. Exception: {2}", newFilePath, strPathToDistFolder, iox.Message));
            }
        }

        /// <summary>
        /// Delete folder (incl. subfolders)
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool DelDir(string path)
        {
            bool bolResult = false;
            try
            {
                // A missing folder is thrown and caught right below, so the caller sees it only as
                // false.
                if (!Directory.Exists(path))
                    throw new DirectoryNotFoundException(string.Format("Folder {0} cannot be found!", path));

                string[] files = Directory.GetFiles(path);
                string[] dirs = Directory.GetDirectories(path);
                foreach (string file in files)
                {
                    // Resetting attributes first lets read-only files be deleted, since
                    // File.Delete refuses them otherwise.
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);
                }

                // Subfolders are removed depth first by the same method; a false from a child is
                // not checked here, but the Directory.Delete below then throws on the non-empty
                // folder and the whole call returns false.
                foreach (string dir in dirs)
                    DelDir(dir);

                Directory.Delete(path);
                bolResult = true;
            }
            catch (Exception exc)
            {
                // Whatever was deleted before the failure stays deleted; the result does not tell
                // how far the call got.
                bolResult = false;
            }
            return bolResult;
        }

        /// <summary>
        /// Clean folder (all files and subfolders with specified extension will be deleted)
        /// </summary>
        /// <param name="strPathToFolder"></param>
        /// <returns></returns>
        public static bool cleanFolder(string strPathToFolder, string strFileExt)
        {
            bool result = false; 
            int iCount = 0;
            List<string> listAllFiles = new List<string>();
            // Only direct children are collected; a missing folder leaves the list empty.
            if (Directory.Exists(strPathToFolder))
            {
                foreach (string file in Directory.GetFiles(strPathToFolder))
                    listAllFiles.Add(file.ToString());

                foreach (string dir in Directory.GetDirectories(strPathToFolder))
                    listAllFiles.Add(dir);
            }

            if (listAllFiles.Count > 0)
            {
                // This EndsWith is case-sensitive and matches folder names too, so with suffix
                // .xml a folder called backup.xml is removed whole; an empty suffix matches every
                // entry.
                foreach (var file in listAllFiles.FindAll(file => file.EndsWith(strFileExt)))
                {
                    try
                    {
                        // Each entry is checked both as a file and as a folder because the list
                        // mixes the two.
                        if (File.Exists(file))
                        {
                            FileInfo _fi = new FileInfo(file);
                            _fi.Attributes = FileAttributes.Normal;
                            File.Delete(file);
                        }
                        if (Directory.Exists(file))
                            Directory.Delete(file, true);
                        // Counted only when neither delete threw, which the final comparison
                        // relies on.
                        iCount++;
                    }
                    catch (Exception)
                    {
                        result = false;
                    }
                }
            }
                
            // True when every matching entry was removed: with three matches and one failing
            // delete, iCount is 2 and the result stays false. An empty or missing folder gives 0
            // == 0 and returns true.
            if (listAllFiles.FindAll(file => file.EndsWith(strFileExt)).Count == iCount)
                result = true;
            return result;
        }

        /// <summary>
        /// Clean folder (all files and subfolders will be deleted)
        /// </summary>
        /// <param name="strPathToFolder"></param>
        /// <returns></returns>
        public static bool cleanFolder(string strPathToFolder)
        {
            bool result = false;
            int iCount = 0;
            List<string> listAllFiles = new List<string>();
            if (Directory.Exists(strPathToFolder))
            {
                foreach (string file in Directory.GetFiles(strPathToFolder))
                    listAllFiles.Add(file.ToString());

                foreach (string dir in Directory.GetDirectories(strPathToFolder))
                    listAllFiles.Add(dir);
            }

            if (listAllFiles.Count > 0)
            {
                foreach (var file in listAllFiles)
                {
                    try
                    {
                        if (File.Exists(file))
                        {
                            FileInfo _fi = new FileInfo(file);
                            _fi.Attributes = FileAttributes.Normal;
                            File.Delete(file);
                        }
                        if (Directory.Exists(file))
                            Directory.Delete(file, true);
                        iCount++;
                    }
                    catch (Exception)
                    {
                        result = false;
                    }
                }
            }

            // Same rule as the extension overload, applied to every top-level entry.
            if (listAllFiles.Count == iCount)
                result = true;
            return result;
        }

        /// <summary>
        /// Create a folder. If exists return a True
        /// </summary>
        /// <param name="strPathToFolder"></param>
        /// <returns></returns>
        public static bool setUpDir(string strPathToFolder)
        {
            bool result = false; 
            DirectoryInfo directory = null;
            if (!Directory.Exists(strPathToFolder))
            {
                // Exceptions from CreateDirectory, such as an invalid path or denied access, are
                // not caught and reach the caller.
                directory = Directory.CreateDirectory(strPathToFolder);
                result = directory.Exists;
            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Appends the full path of every file under the folder, adding each folder's own files
        /// before descending into its subfolders. An exception in one call ends that folder's walk
        /// silently and keeps what was already added, so an unreadable subtree just contributes
        /// fewer or no paths.
        /// </summary>
        public static void GetAllFiles(string strPathToFolder)
        {
            try
            {
                // Process the list of files found in the directory.
                string[] arrFiles = Directory.GetFiles(strPathToFolder);
                string[] arrSubDir = Directory.GetDirectories(strPathToFolder);
                foreach (string fileName in arrFiles)
                {
                    FileInfo _currFile = new FileInfo(fileName);
                    listFiles.Add(_currFile.FullName);
                }

                // Recurse into subdirectories of this directory.
                foreach (string subDir in arrSubDir)
                {
                    GetAllFiles(subDir);
                }

            }
            catch (Exception e)
            {
            }
        }
                
        
        /// <summary>
        /// This function returns all files(including subfolder) from specified folder
        /// </summary>
        /// <param name="strPathToFolder"></param>
        /// <returns></returns>
        public static string[] ArrayFiles(string strPathToFolder)
        {
            // Clearing first makes the result reflect only this walk.
            listFiles.Clear();
            GetAllFiles(strPathToFolder);
            return listFiles.ToArray();
        }

        /// <summary>
        /// This function returns files by extension(including subfolder) from specified folder
        /// </summary>
        /// <param name="strPathToFolder"></param>
        /// <param name="strFileExtension"></param>
        /// <returns></returns>
        public static string[] ArrayFiles(string strPathToFolder, string strFileExtension)
        {
            listFiles.Clear(); listFilesWithExtention.Clear();
            GetAllFiles(strPathToFolder);

            foreach (string universFilePath in listFiles)
            {
                // Matching is a case-insensitive suffix test on the whole path, so .XML and .xml
                // both pass; the sort makes the order independent of the walk.
                if (universFilePath.EndsWith(strFileExtension, true, System.Globalization.CultureInfo.CurrentCulture))
                    listFilesWithExtention.Add(universFilePath);
               
            }
            listFilesWithExtention.Sort();
            return listFilesWithExtention.ToArray();
        }
        
        /// <summary>
        /// This function returns File by name and extension(including subfolder) from specified folder
        /// </summary>
        /// <param name="strPathToFolder"></param>
        /// <param name="strNameStartWith"></param>
        /// <param name="strFileExtension"></param>
        /// <returns></returns>
        public static string[] ArrayFiles(string strPathToFolder, string strNameStartWith, string strFileExtension)
        {
            listFiles.Clear(); listFilesWithExtention.Clear();
            GetAllFiles(strPathToFolder);
            foreach (string universFilePath in listFiles)
            {
                // The prefix is tested on the file name alone, not on the folders above it; &
                // evaluates both tests for every path.
                if (universFilePath.EndsWith(strFileExtension, true, System.Globalization.CultureInfo.CurrentCulture)
                    & Path.GetFileName(universFilePath).StartsWith(strNameStartWith, true, System.Globalization.CultureInfo.CurrentCulture))
                    listFilesWithExtention.Add(universFilePath);

            }
            listFilesWithExtention.Sort();
            return listFilesWithExtention.ToArray();
        }

        /// <summary>
        /// Maps lower-cased file names without extension to full paths. Names repeated in different
        /// folders collapse to one key, and the later path in walk order wins: a/Report.xml then
        /// a/sub/report.xml both map to report, and the second is kept. An empty extension keeps
        /// every file.
        /// </summary>
        public static Dictionary<string, string> DictFiles(string strPathToFolder, string strFileExtension)
        {
            Dictionary<string, string> dictFiles = new Dictionary<string,string>();
            listFiles.Clear(); listFilesWithExtention.Clear();
            GetAllFiles(strPathToFolder);

            foreach (string universFilePath in listFiles)
            {
                if (strFileExtension.Length > 0)
                {
                    if (universFilePath.EndsWith(strFileExtension, true, System.Globalization.CultureInfo.CurrentCulture))
                        dictFiles[Path.GetFileNameWithoutExtension(universFilePath).ToLower()] = universFilePath;
                }
                else 
                    dictFiles[Path.GetFileNameWithoutExtension(universFilePath).ToLower()] = universFilePath;
            }
            
            return dictFiles;
        }
        
        /// <summary>
        /// Returns amount of files in the specified folder 
        /// </summary>
        /// <param name="strPathToFolder"></param>
        /// <returns></returns>
        public static int GetAmountOfFilesInFolder(string strPathToFolder)
        {
            // Counts only files directly in the folder, not subfolders or their contents; a
            // missing folder gives 0.
            List<string> listFiles= new List<string>();;
            if (Directory.Exists(strPathToFolder))
            {
                foreach (string file in Directory.GetFiles(strPathToFolder))
                    listFiles.Add(file.ToString());
            }
            return listFiles.Count;
        }

        /// <summary>
        /// This function checks content of the specified folder and returns a True or False. WARNING: this method reads folders too.
        /// </summary>
        /// <param name="strPathToFolder"></param>
        /// <returns></returns>
        public static bool FolderIsEmpty(string strPathToFolder)
        {
            bool bIsEmpty = true;
            try
            {
                // The thrown exception is caught below, so a missing folder, like any read
                // failure, is reported as empty.
                if (!Directory.Exists(strPathToFolder))
                    throw new DirectoryNotFoundException(strPathToFolder);
                
                string[] arrFiles = Directory.GetFiles(strPathToFolder);
                string[] arrDirs = Directory.GetDirectories(strPathToFolder);

                if (arrDirs.Length > 0 || arrFiles.Length > 0)
                    bIsEmpty = false;
            }
            catch (Exception exc)
            {
                return bIsEmpty;
            }

            return bIsEmpty;
        }

        /// <summary>
        /// Moves a file by copying over any existing target and then deleting the source. Returns
        /// false when the source is absent or a step throws; if only the delete fails, the copy
        /// remains and both files exist.
        /// </summary>
        public static bool RenameFile(string strFullPathOriginalFile, string strFullPathDesireFile)
        {
            bool bolResult = false;
            if (File.Exists(strFullPathOriginalFile))
            {
                try
                {
                    File.Copy(strFullPathOriginalFile, strFullPathDesireFile, true);
                    File.Delete(strFullPathOriginalFile);
                    bolResult = true;
                }
                catch (Exception exc)
                {
                    bolResult = false;
                }
            }
            return bolResult;
        }

        /// <summary>
        /// Returns a stream over the bytes of the specified string
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        public static Stream GenerateStreamFromString(string strText)
        {
            // Encoding.UTF8.GetBytes writes no byte order mark; the stream starts at position 0
            // and is left for the caller to dispose.
            return new MemoryStream(System.Text.Encoding.UTF8.GetBytes(strText));
        }
        
    }
}
