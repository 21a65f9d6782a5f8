using Jalnerio.aNative.Core.ServicesProvider;

namespace Jalnerio.aNative.Core.IO
{
    /// <summary>
    /// The platform's folders; paths are relative to the app's own folder.
    /// </summary>
    public interface IDirectory
    {
        string PathToFile(string filename);
        string GetCurrentDirectory();
        bool Delete(string path);
        bool Exists(string path);
        bool CreateDirectory(string path);
        bool Copy(string source, string destination);
        bool VerifyExists(string path);
        string[] GetFiles(string path, string searchPattern);
    }

    /// <summary>
    /// The registered IDirectory.
    /// </summary>
    public static class Directory
    {
        public static IDirectory Current
        {
            get { return ServiceProvider.GetService<IDirectory>(); }
        }
    }
}
