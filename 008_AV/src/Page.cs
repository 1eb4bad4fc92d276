namespace AV
{
    /// <summary>
    /// The pages of the main window, shown with BaseForm.ShowPage.
    /// </summary>
    public enum Page
    {
        Overview,
        Scan,
        ScanInProgress,
        ScanFinished,
        Manage,
        ManageHistory,
        ManageQuarantine,
        ManageAlwaysAllowed,
        ManageScheduleScans,
        ManageUpdates,
        Tools,
        ToolsHistory,
        ToolsSecure,
        ToolsPCExplorer
    }
}
