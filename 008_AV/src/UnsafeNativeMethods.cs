namespace AV
{
    internal static class UnsafeNativeMethods
    {
        /// <summary>
        /// Extended window style: the window and its children paint double-buffered, bottom to top.
        /// </summary>
        public const int WS_EX_COMPOSITED = 0x02000000;
    }
}
