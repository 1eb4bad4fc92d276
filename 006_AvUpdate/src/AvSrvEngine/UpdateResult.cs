/*
 * Outcome codes for a database update, kept per file and returned by updaters.
 */
namespace AvSrvEngine
{
    public enum UpdateResult
    {
        Error = -1,
        Success = 0,
        NothingToUpdate = 1,
        UpdateAvailable = 2,
        Canceled = 4
    }
}
