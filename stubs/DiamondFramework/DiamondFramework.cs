// Stand-in for the DiamondFramework package, which no registry serves: the program folder, the
// calling assembly's version, the update search against a local feed file (there is no update
// server here) and a donation stand-in (there is no payment page here). Not the original code.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DiamondFramework
{
    public static class FileSystem
    {
        public static string ApplicationFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'); }
        }
    }

    public static class AssemblyInformation
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCallingAssemblyVersion()
        {
            return Assembly.GetCallingAssembly().GetName().Version.ToString();
        }
    }

    public static class General
    {
        public static void Donate()
        {
            MessageBox.Show("Spenden sind in dieser Version nicht möglich: es gibt keine Spendenseite.", "Spenden", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Reads the newest versions from the feed file "update-feed.txt" in the program's folder,
    /// which stands for the update server: lines "stable=1.2.0.0" and "test=1.3.0.0".
    /// </summary>
    public static class UpdateSearcher
    {
        public static IWin32Window Owner { get; set; }

        public static string FeedPath
        {
            get { return Path.Combine(FileSystem.ApplicationFolder, "update-feed.txt"); }
        }

        /// <summary>
        /// Returns the newest version in the feed that is newer than current, or null. Test
        /// versions count only when asked for.
        /// </summary>
        public static string FindNewerVersion(string current, string feed, bool searchTestVersions)
        {
            Version newest = new Version(current);
            string found = null;
            foreach (var line in feed.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = line.Split('=');
                Version v;
                if (parts.Length == 2 && (parts[0].Trim() == "stable" || (searchTestVersions && parts[0].Trim() == "test"))
                    && Version.TryParse(parts[1].Trim(), out v) && v > newest)
                {
                    newest = v;
                    found = v.ToString();
                }
            }
            return found;
        }

        public static void Search(string currentVersion, bool searchTestVersions)
        {
            try
            {
                string newer = FindNewerVersion(currentVersion, File.ReadAllText(FeedPath), searchTestVersions);
                if (newer != null)
                {
                    Show("Eine neue Version ist verfügbar: " + newer, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
            }
        }

        public static void SearchInteractive(string currentVersion, bool searchTestVersions)
        {
            string feed;
            try
            {
                feed = File.ReadAllText(FeedPath);
            }
            catch (Exception ex)
            {
                Show("Die Update-Informationen konnten nicht gelesen werden: " + ex.Message, MessageBoxIcon.Warning);
                return;
            }
            string newer = FindNewerVersion(currentVersion, feed, searchTestVersions);
            Show(newer != null ? "Eine neue Version ist verfügbar: " + newer : "Sie verwenden die neueste Version (" + currentVersion + ").", MessageBoxIcon.Information);
        }

        private static void Show(string text, MessageBoxIcon icon)
        {
            MessageBox.Show(Owner, text, "Update-Suche", MessageBoxButtons.OK, icon);
        }
    }
}

namespace DiamondFramework.ExtensionMethods
{
}
