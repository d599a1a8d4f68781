using System.IO;

namespace QuareTor.Utilities.FileUtils
{
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path) => Directory.Exists(path);

        public static void CreateDirectory(string path) => Directory.CreateDirectory(path);

        public static void DeleteFile(string path) => File.Delete(path);

        /// <summary>
        /// Overwrites the target when it exists.
        /// </summary>
        public static void CopyFile(string source, string target) => File.Copy(source, target, true);
    }
}
