/*
 * Maps relative paths onto the app's personal folder and runs directory operations there. Every
 * implemented method routes its argument through PathToFile first, so callers pass names relative
 * to that folder; file deletion is handed to whichever IFile the ServiceProvider returns. Failures
 * in Exists, CreateDirectory and GetCurrentDirectory are caught and turned into false or an empty
 * string.
 */
using Jalnerio.aNative.Core.ServicesProvider;
using System;
using System.IO;
using System.Linq;

namespace Jalnerio.aNative.Core.Android.Ext.ServiceInterfaces.IO
{
    public class DirectoryProvider : Jalnerio.aNative.Core.IO.IDirectory
    {
        /// <summary>
        /// An empty filename yields the personal folder itself.
        /// </summary>
        public string PathToFile(string filename)
        {
            return System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), filename);
        }

        public string GetCurrentDirectory()
        {
            try
            {
                return PathToFile("");
            }
            catch (Exception)
            {

            }

            return "";
        }

        public bool Delete(string path)
        {
            string pathToFile = PathToFile(path);
            // GetFiles returns full paths, so Path.Combine gives back filePath unchanged. Only
            // top-level files are deleted; subfolders and the folder itself stay, and exceptions
            // from GetFiles reach the caller.
            foreach (var filePath in System.IO.Directory.GetFiles(pathToFile).ToList())
            {
               string fileToDelete = Path.Combine(pathToFile, filePath);
                ServiceProvider.GetService<Jalnerio.aNative.Core.IO.IFile>().Delete(fileToDelete);
            }

            return true;
        }

        public bool Exists(string path)
        {
            try
            {
                return System.IO.Directory.Exists(PathToFile(path));
            }
            catch (Exception)
            {

            }

            return false;
        }

        public bool CreateDirectory(string path)
        {
            try
            {
                System.IO.Directory.CreateDirectory(PathToFile(path));
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        public bool Copy(string source, string destination)
        {
            throw new NotImplementedException();
        }

        public bool VerifyExists(string path)
        {
            throw new NotImplementedException();
        }

        public string[] GetFiles(string path, string searchPattern)
        {
            throw new NotImplementedException();
        }
    }
}
