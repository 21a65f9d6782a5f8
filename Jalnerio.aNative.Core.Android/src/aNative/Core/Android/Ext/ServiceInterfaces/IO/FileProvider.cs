/*
 * Maps each name given to it onto the platform's Personal special folder through PathToFile, then
 * runs the matching System.IO.File call on that path. The read and write methods swallow
 * exceptions and report failure through their return value: an empty string, null or false.
 */
using System;
using System.IO;

namespace Jalnerio.aNative.Core.Android.Ext.ServiceInterfaces.IO
{
    public class FileProvider : Jalnerio.aNative.Core.IO.IFile
    {
        /// <summary>
        /// Path.Combine puts the name under the Personal folder, so "notes.txt" becomes
        /// "&lt;Personal&gt;/notes.txt"; a rooted name replaces the folder entirely.
        /// </summary>
        public string PathToFile(string filename)
        {
            return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), filename);
        }

        public bool Exists(string path)
        {
            return File.Exists(PathToFile(path));
        }

        /// <summary>
        /// Returns true only when the file existed and was deleted; a missing file gives false.
        /// </summary>
        public bool Delete(string path)
        {
            if (File.Exists(PathToFile(path)))
            {
                File.Delete(PathToFile(path));
                return true;
            }

            return false;
        }

        public string[] ReadAllLines(string path)
        {
            throw new NotImplementedException();
        }

        public void WriteAllLines(string path, string[] contents)
        {
            throw new NotImplementedException();
        }

        public Stream OpenRead(string path)
        {
            throw new NotImplementedException();
        }

        public void Copy(string sourceFileName, string destFileName, bool overwrite)
        {
            throw new NotImplementedException();
        }

        public string ReadAllText(string path)
        {
            try
            {
                var st = File.ReadAllText(PathToFile(path));

                // A file holding the literal text "null" is read back as empty, so a stored null
                // value comes back as "".
                if (!String.IsNullOrEmpty(st) && st.Equals("null"))
                    return "";

                return st;
            }
            catch
            {

            }

            // Reached on any read failure, such as a missing file, so a failed read can't be told
            // apart from an empty file.
            return "";
        }

        public bool WriteAllText(string path, string text)
        {
            try
            {
                // Replaces an existing file; missing parent folders make this fail and return
                // false.
                File.WriteAllText(PathToFile(path), text);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool WriteAllBytes(string path, byte[] bytes)
        {
            try
            {
                File.WriteAllBytes(PathToFile(path), bytes);
                return true;
            }
            catch
            {

            }

            // False means the write threw, for example because the folder is missing or the path
            // is bad.
            return false;
        }

        public byte[] ReadAllBytes(string path)
        {
            try
            {
                return File.ReadAllBytes(PathToFile(path));
            }
            catch
            {

            }

            // Callers must check for null, which stands for a missing or unreadable file.
            return null;
        }

        public bool AppendAllText(string path, string text)
        {
            bool result = false;
            try
            {
                // Creates the file when it does not exist.
                File.AppendAllText(PathToFile(path), text);
                result = true;
            }
            catch
            {
            }

            // Stays false when the append threw.
            return result;
        }
    }
}
