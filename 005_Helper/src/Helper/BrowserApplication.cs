namespace Helper
{
    public enum BrowserApplication
    {
        /// <summary>
        /// As the zero value, Unknown is what an uninitialized field holds.
        /// </summary>
        Unknown,
        InternetExplorer,
        Firefox,
        Chrome,
    }
}
