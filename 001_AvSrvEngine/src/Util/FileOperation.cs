using System.IO;

namespace AvSrvEngine.Util
{
    public static class FileOperation
    {
        /// <summary>
        /// Deletes the file, read-only or not, without throwing. Returns true when no file is left
        /// at path.
        /// </summary>
        public static bool SilentDelete(string path)
        {
            try
            {
                if (File.Exists(path))
                {
                    File.SetAttributes(path, FileAttributes.Normal);
                    File.Delete(path);
                }
            }
            catch
            {
            }
            return !File.Exists(path);
        }
    }
}
