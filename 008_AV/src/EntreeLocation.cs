namespace AV
{
    /// <summary>
    /// Where a start-up manager entry comes from: a Run-key value, a file in a start-up folder or a
    /// logon task.
    /// </summary>
    public enum EntreeLocation
    {
        Registry,
        Folder,
        TaskScheduler
    }
}
