namespace Helper
{
    /// <summary>
    /// Known folders; each value is the index of the folder's id in SpecialFolders.Guids.
    /// </summary>
    public enum SpecialFolder
    {
        Desktop = 17,
        Downloads = 24
    }
}
