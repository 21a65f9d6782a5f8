namespace Jalnerio.aNative.Core.IO
{
    /// <summary>
    /// The platform's secure store of string values by key.
    /// </summary>
    public interface IKeyStore
    {
        bool Save(string key, string value);
        string Load(string key);
        void Delete(string key);
        bool Exists(string key);
    }
}
