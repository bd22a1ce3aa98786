/*
 * Checks whether a newer release exists by downloading text from a configured URL, pulling a
 * dotted four-part version string out of it, and comparing it part by part with the running
 * assembly's version. The result goes into the application settings: Update_Available, plus
 * Update_NewVersion when the remote version is newer. CheckForUpdates finds the version inside an
 * HTML marker, while CheckForUpdates2 treats the whole response as the version. Both methods
 * swallow every exception as "no update" and then save the settings.
 */
using System;
using System.Net;
using System.Reflection;
using mibeTro.Properties;

namespace mibeTro.special
{
    class UpdateApi
    {
        /// <summary>
        /// Loads content from the internet and examines if a new version is available.
        /// </summary>
        internal void CheckForUpdates()
        {
            try
            {
                // A network or URL failure here throws and lands in the catch block, which clears
                // Update_Available.
                WebClient client = new WebClient();
                string source = client.DownloadString(Settings.Default.Update_Url);
                // If the page lacks this marker, neither flag is touched, but the settings are
                // still saved at the end.
                if (source.Contains("<span><strong>Current version:"))
                {
                    source = source.Substring(
                        (source.IndexOf("<span><strong>Current version:</strong>", StringComparison.Ordinal) +
                         "<span><strong>Current version:</strong>".Length),
                        source.IndexOf("</span>",
                                       source.IndexOf("<span><strong>Current version:</strong>",
                                                      StringComparison.Ordinal), StringComparison.Ordinal) -
                        source.IndexOf("<span><strong>Current version:</strong>", StringComparison.Ordinal) -
                        "<span><strong>Current version:</strong>".Length);

                    string versionString = source.Trim();
                    // A string with fewer than four dot-separated parts throws
                    // IndexOutOfRangeException below and is caught. Any parts past the fourth are
                    // ignored.
                    string[] newVersionArr = versionString.Split('.');

                    //theoretically, there should be 4 arrays always..

                    string newVersionMajor = newVersionArr[0];
                    string newVersionMinor = newVersionArr[1];
                    string newVersionBuild = newVersionArr[2];
                    string newVersionReBuild = newVersionArr[3];

                    string currentVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                    string[] currentVersionArr = currentVersion.Split('.');
                    //theoretically, there should be 4 arrays always..

                    string currentVersionMajor = currentVersionArr[0];
                    string currentVersionMinor = currentVersionArr[1];
                    string currentVersionBuild = currentVersionArr[2];
                    string currentVersionReBuild = currentVersionArr[3];

                    if (int.Parse(newVersionMajor) > int.Parse(currentVersionMajor) || int.Parse(newVersionMajor) == int.Parse(currentVersionMajor) &&
                        int.Parse(newVersionMinor) > int.Parse(currentVersionMinor) || int.Parse(newVersionMajor) == int.Parse(currentVersionMajor) &&
                        int.Parse(newVersionMinor) == int.Parse(currentVersionMinor) && int.Parse(newVersionBuild) > int.Parse(currentVersionBuild) || 
                        int.Parse(newVersionMajor) == int.Parse(currentVersionMajor) && int.Parse(newVersionMinor) == int.Parse(currentVersionMinor) && 
                        int.Parse(newVersionBuild) == int.Parse(currentVersionBuild) && int.Parse(newVersionReBuild) > int.Parse(currentVersionReBuild))
                    {
                        // The trimmed remote string is stored only when it is strictly newer.
                        Settings.Default.Update_NewVersion = versionString;
                        Settings.Default.Update_Available = true;
                    }
                    else
                    {
                        Settings.Default.Update_Available = false;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, whether download, parsing or indexing, reports no update and leaves
                // Update_NewVersion as it was.
                Settings.Default.Update_Available = false;
            }

            // The save runs on every path, so the flag set above is persisted even after an
            // exception.
            Settings.Default.Save();
        }

        /// <summary>
        /// This follows the same steps as CheckForUpdates, but the entire body from Update_Url2
        /// must be the version string, with no marker search.
        /// </summary>
        internal void CheckForUpdates2()
        {
            try
            {
                WebClient client = new WebClient();
                string source = client.DownloadString(Settings.Default.Update_Url2);

                // Trim strips surrounding whitespace such as a trailing newline before the dots
                // are split.
                string versionString = source.Trim();
                string[] newVersionArr = versionString.Split('.');

                //theoretically, there should be 4 arrays always..

                string newVersionMajor = newVersionArr[0];
                string newVersionMinor = newVersionArr[1];
                string newVersionBuild = newVersionArr[2];
                string newVersionReBuild = newVersionArr[3];

                string currentVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                string[] currentVersionArr = currentVersion.Split('.');
                //theoretically, there should be 4 arrays always..

                string currentVersionMajor = currentVersionArr[0];
                string currentVersionMinor = currentVersionArr[1];
                string currentVersionBuild = currentVersionArr[2];
                string currentVersionReBuild = currentVersionArr[3];

                // This is the same four-alternative, part-by-part comparison as in
                // CheckForUpdates.
                if (int.Parse(newVersionMajor) > int.Parse(currentVersionMajor) || int.Parse(newVersionMajor) == int.Parse(currentVersionMajor) &&
                    int.Parse(newVersionMinor) > int.Parse(currentVersionMinor) || int.Parse(newVersionMajor) == int.Parse(currentVersionMajor) &&
                    int.Parse(newVersionMinor) == int.Parse(currentVersionMinor) && int.Parse(newVersionBuild) > int.Parse(currentVersionBuild) || 
                    int.Parse(newVersionMajor) == int.Parse(currentVersionMajor) && int.Parse(newVersionMinor) == int.Parse(currentVersionMinor) && 
                    int.Parse(newVersionBuild) == int.Parse(currentVersionBuild) && int.Parse(newVersionReBuild) > int.Parse(currentVersionReBuild))
                {
                    Settings.Default.Update_NewVersion = versionString;
                    Settings.Default.Update_Available = true;
                }
                else
                {
                    Settings.Default.Update_Available = false;
                }
            }
            catch (Exception)
            {
                // Any exception, including a malformed or short version string, reports no update.
                Settings.Default.Update_Available = false;
            }

            Settings.Default.Save();
        }
    }
}
