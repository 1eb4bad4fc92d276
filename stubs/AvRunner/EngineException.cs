// Stand-in for the binding to the native scanning engine (namespace AvRunner, outside code that is
// not in the repository): the error of a libclamav12 call. ClamError holds libclamav's cl_error_t
// code; the two named values are the ones the engine service retries on.
using System;

namespace AvRunner
{
    public enum EngineError
    {
        DatabaseModificationError = 6,        // CL_EVERIFY: the database files fail their check
        DatabaseFileNotFound = 8              // CL_EOPEN: no signature file in the folder
    }

    public class EngineException : Exception
    {
        public EngineError ClamError { get; private set; }

        public EngineException(EngineError error, string message)
            : base(message)
        {
            ClamError = error;
        }
    }
}
