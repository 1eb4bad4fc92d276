using System;
using System.Security.Cryptography;
using System.Text;

namespace Helper
{
    /// <summary>
    /// Identifies this machine to the back office.
    /// </summary>
    public static class FingerPrint
    {
        /// <summary>
        /// A hash of machine name, MAC address and processor count: the same on every run.
        /// </summary>
        public static string MachineId
        {
            get
            {
                var facts = string.Format("{0}|{1}|{2}", Environment.MachineName, Helper.GetMacAddress(), Environment.ProcessorCount);
                using (var sha = SHA1.Create())
                {
                    var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(facts));
                    return BitConverter.ToString(hash, 0, 16).Replace("-", string.Empty);
                }
            }
        }
    }
}
