/*
 * Declares the platform's file storage and a static accessor that looks up the registered
 * implementation through ServiceProvider. Http.HttpClient goes through File.Current to read, write
 * and delete its saved token, and skips that file work when the accessor gives null.
 */
using System.IO;
using Jalnerio.aNative.Core.ServicesProvider;

namespace Jalnerio.aNative.Core.IO
{
    /// <summary>
    /// The platform's file storage; paths are relative to the app's own folder.
    /// </summary>
    public interface IFile
    {
        string PathToFile(string filename);
        bool Exists(string path);
        bool Delete(string path);
        string[] ReadAllLines(string path);
        void WriteAllLines(string path, string[] contents);
        Stream OpenRead(string path);
        void Copy(string sourceFileName, string destFileName, bool overwrite);
        string ReadAllText(string path);
        bool WriteAllText(string path, string text);
        bool WriteAllBytes(string path, byte[] bytes);
        byte[] ReadAllBytes(string path);
        bool AppendAllText(string path, string text);
    }

    /// <summary>
    /// The registered IFile.
    /// </summary>
    public static class File
    {
        /// <summary>
        /// Not cached: each read asks ServiceProvider again, so HttpClient.CurrentAccessToken keeps
        /// one result in a local before its null check and calls.
        /// </summary>
        public static IFile Current
        {
            get { return ServiceProvider.GetService<IFile>(); }
        }
    }
}
