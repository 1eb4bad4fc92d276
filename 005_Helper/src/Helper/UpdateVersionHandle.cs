namespace Helper
{
    /// <summary>
    /// The handler takes no arguments, so subscribers must read the status themselves.
    /// </summary>
    public delegate void UpdateStatusChanged();
}
