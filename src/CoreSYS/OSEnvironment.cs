using System.IO;

namespace CoreSYS
{
    /// <summary>
    /// Folder helpers for JsonOp.ObjToFile.
    /// </summary>
    public static class OSEnvironment
    {
        // The full path of the folder that holds file; a bare file name gives the current folder.
        public static string GetDir(string file)
        {
            return Path.GetDirectoryName(Path.GetFullPath(file));
        }

        // Makes dir with any missing parents.
        public static void CreateDirectory(string dir)
        {
            Directory.CreateDirectory(dir);
        }
    }
}
