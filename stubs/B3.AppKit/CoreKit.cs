// Stand-in for the maker's B3.CoreKit, which can't be had: the members that the programs call.
using System;
using System.Globalization;
using System.IO;

namespace B3.CoreKit
{
    public enum ReleaseStatus
    {
        RTM,
        EarlyExperience,
        Beta
    }

    public enum Brand
    {
        MIMIC,
        MovieSync
    }

    public static class Branding
    {
        public static Brand Name { get; set; }
    }

    public static class GlobalVariables
    {
        public static bool DisableDebugUI { get; set; }
        public static DateTime ApplicationReleaseDate { get; set; }
    }

    public static class Value
    {
        /// <summary>
        /// The date in the text (invariant culture), or the default when it holds none.
        /// </summary>
        public static DateTime GetDateTimeValue(string text, DateTime defaultValue)
        {
            DateTime value;
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                return value;

            return defaultValue;
        }
    }

    public class Url
    {
        private readonly string mUrl;

        public Url(string url)
        {
            mUrl = url;
        }

        /// <summary>
        /// What follows the scheme's ':'.
        /// </summary>
        public string ToNoScheme()
        {
            return mUrl.Substring(mUrl.IndexOf(':') + 1);
        }

        public bool DoesFileExist()
        {
            return mUrl.StartsWith("file:", StringComparison.OrdinalIgnoreCase) && File.Exists(FilePath);
        }

        public override string ToString()
        {
            return mUrl;
        }

        private string FilePath
        {
            get { return new Uri(mUrl).LocalPath; }
        }
    }
}
