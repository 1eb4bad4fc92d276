using System;

namespace AvSrvEngine
{
    public static class UpdateFile
    {
        /// <summary>
        /// The definition file that holds an original file ("main.hdb" gives "1.adb"), or an entry
        /// of an archive named after it ("daily.ndb" gives "8.adb"); null for any other name.
        /// </summary>
        public static string CreateFileName(string originalFileName)
        {
            var table = DefinitionFile.Table;
            for (var i = 0; i < table.GetLength(0); i++)
                if (originalFileName == table[i, 2] || originalFileName.StartsWith(table[i, 2] + ".", StringComparison.Ordinal))
                    return table[i, 0];
            return null;
        }
    }
}
