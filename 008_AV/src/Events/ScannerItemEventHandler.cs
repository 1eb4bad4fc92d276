using AV.History;

namespace AV.Events
{
    /// <summary>
    /// Raised by a history scanner for each item it finds or deletes. filepath is the item as
    /// shown to the user: a file path, or a registry value as "HKEY_CURRENT_USER\key\value".
    /// </summary>
    public delegate void ScannerItemEventHandler(string filepath, ScannerBase scanner);
}
