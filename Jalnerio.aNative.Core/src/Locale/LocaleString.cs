namespace Jalnerio.aNative.Core.Locale
{
    /// <summary>
    /// A text known by its key. The key is looked up in LocaleProvider.Current on every read, so
    /// a string built before the tables are set, or before the language changes, shows the
    /// current translation.
    /// </summary>
    public class LocaleString
    {
        private readonly string key;

        public LocaleString(string key)
        {
            this.key = key;
        }

        /// <summary>
        /// The translation of the key in the current language, or the key itself when there is
        /// none.
        /// </summary>
        public string DisplayValue
        {
            get { return LocaleProvider.LocalString(key); }
        }
    }
}
