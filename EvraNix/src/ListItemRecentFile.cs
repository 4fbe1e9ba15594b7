/*
 * Holds a file's name, directory and full path, and shows it as name and directory; the full path
 * is stored but never shown.
 */
using System;

namespace EvraNix
{
    public class ListItemRecentFile
    {
        public string msFileName;
        public string msFileDirectory;
        public string msFileFullPath;

        public ListItemRecentFile(string sFileName, string sFileDirectory, string sFileFullPath)
        {
            msFileName = sFileName;
            msFileDirectory = sFileDirectory;
            msFileFullPath = sFileFullPath;
        }

        public override string ToString()
        {
            string result = "";

            // An empty name gives an empty string; otherwise name "a.txt" with directory "docs"
            // gives "a.txt - docs".
            if (msFileName.CompareTo("") != 0)
            {
                result = String.Format("{0} - {1}", msFileName, msFileDirectory);
            }
            return result;
        }
    }
}
