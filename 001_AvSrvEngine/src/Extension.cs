namespace AvSrvEngine
{
    /// <summary>
    /// One file extension of the scan list, such as ".EXE"; only checked ones are scanned.
    /// </summary>
    public class Extension
    {
        public string Name { get; set; }

        public bool Checked { get; set; }

        public Extension(string name)
        {
            Name = name;
            Checked = true;
        }
    }
}
