using System.IO;

namespace QuareTor.Utilities.FileUtils
{
    public static class FileNameUtils
    {
        /// <summary>
        /// A name beside the file that no file uses yet, e.g. a.xml gives a.xml.tmp, else a.xml1.tmp, ...
        /// </summary>
        public static string GetFileTempName(string path)
        {
            string tempName = path + ".tmp";
            for (int index = 1; File.Exists(tempName); ++index)
            {
                tempName = path + index.ToString() + ".tmp";
            }
            return tempName;
        }
    }
}
