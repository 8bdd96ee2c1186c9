/*
 * Checks a remote text file for a newer three-part version of the entry assembly and, if one
 * exists, asks the user how to update. Depending on the answer it downloads the installer through
 * a progress dialog, opens the installer URL, or simply closes the main form. The update location
 * depends on the program type and on the installed companion program version. The constructor
 * reads that version once into program_fk_version, and GetUpdateURL later formats it into a path
 * segment. UpdateApp is the entry point and swallows every exception; after the main form closes,
 * StartUpdate launches the downloaded installer only if the download path set IsUpdate.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Common.Core;
using Common.Enums;
using Common.Functions;
using Common.UI;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.Business.Views.Dialogs;
using Meltalix.Lang;

namespace Meltalix.Utils
{
    public class AppUpdater
    {
        /// <summary>
        /// Set true only after the progress dialog returns OK; StartUpdate reads it to decide
        /// whether to run the installer.
        /// </summary>
        public bool IsUpdate { get; private set; }
        /// <summary>
        /// Stays empty if the version lookup throws; GetProgramVersionFriendly then yields an empty
        /// path segment.
        /// </summary>
        private string program_fk_version = "";
        private readonly Form main_form;

        public AppUpdater(Form main_form)
        {
            this.main_form = main_form;
            // Errors from the registry or version lookup are ignored, so constructing the updater
            // never throws.
            try
            {
                program_fk_version = ProgramFkVersion();
            }
            catch
            {
            }
        }

        private string ProgramFkVersion()
        {
            InstallProgramVersion pv = new InstallProgramVersion();
            InstalledProgram ip = null;
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.Priteno:
                    // For Priteno the field is assigned here as well, and the constructor then
                    // assigns the same value again.
                    return program_fk_version = FkVersion.GetPritenoVersion();
                case ProgramFKTyp.Inservis:
                    ip = pv.GetProgramVersion("insert gt");
                    break;
            }

            // Any program type other than the two handled cases, or a program that is not
            // installed, yields an empty version.
            if (ip == null)
                return string.Empty;
            return ip.Version;
        }

        public void UpdateApp(bool showMsg)
        {
            try
            {
                // Offline checks return silently, with no message even when showMsg is true.
                if (!Tools.NetworkAvailable())
                    return;
                if (IsUpdateRequired())
                {
                    StartDownloadUpdate();
                }
                else
                {
                    IsUpdate = false;
                    if (showMsg)
                        CommonDialogs.MessageBoxInfo(MainLang.update_latest_version);
                }
            }
            catch
            {
            }
        }

        private bool IsUpdateRequired()
        {
            string vurl = GetUpdateURL();
            vurl += "/MeltalixUpdate.txt";
            Stream stream = ServiceQuery(vurl);
            if (stream == null)
                return false;
            
            // The whole response body is taken as the remote version, e.g. "2.5.10".
            string current_version = new StreamReader(stream).ReadToEnd();

            Version vv = System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
            // Only major, minor and build are compared; the revision number is ignored.
            string pv = $"{vv.Major}.{vv.Minor}.{vv.Build}";
            bool new_is = false;

            string[] uv = current_version.Split('.');
            string[] pvs = pv.Split('.');
            // The loop stops at the first differing component, so new_is reflects only that
            // component. Remote 2.6.0 against local 2.5.9 stops at i=1 with 6>5 and returns true;
            // equal versions leave false. A remote string with fewer than three numeric parts
            // throws, and UpdateApp catches it.
            for (int i = 0; i < 3; i++)
            {
                int v1 = Convert.ToInt32(uv[i]);
                int v2 = Convert.ToInt32(pvs[i]);
                new_is = v1 > v2;
                if (v1 != v2)
                    break;
            }
            return new_is;
        }

        private void StartDownloadUpdate()
        {
            string url0 = GetUpdateURL();
            string url = url0 + "/MeltalixUpdate.exe";
            // OK downloads inside the app, Yes opens the installer URL in the system's default
            // handler, and any other result only closes the main form.
            UpdateConfirmDialog acd = new UpdateConfirmDialog();
            DialogResult r = acd.ShowDialog();
            if (r == DialogResult.OK)
            {
                Form d = new UpdateProgressDialog(url);
                d.Owner = main_form;
                d.TopMost = true;
                if (d.ShowDialog() == DialogResult.OK)
                {
                    IsUpdate = true;
                    // The main form is closed only after IsUpdate is set, so that StartUpdate can
                    // run the installer on shutdown.
                    main_form.Close();
                }
            }
            else if (r == DialogResult.Yes)
            {
                Process.Start(url);
                main_form.Close();
            }
            else
            {
                main_form.Close();
            }
        }

        private string GetUpdateURL()
        {
           // The program type selects the subfolder: Priteno at version 10.5.1 gives UPDATE_URL +
           // "priteno/10_5_1", and unknown types use "all".
           string url = MobConstants.UPDATE_URL;
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.Priteno:
                    url += $"priteno/{GetProgramVersionFriendly()}";
                    break;
                case ProgramFKTyp.Inservis:
                    url += $"insert/{GetProgramVersionFriendly()}";
                    break;
                default:
                    url += "all";
                    break;
            }

            return url;
        }

        private string GetProgramVersionFriendly()
        {
            string[] vv = program_fk_version.Split('.');
            string fv;
            // Only the first three components are kept, so "2019.1.2.345" becomes "2019_1_2".
            // Shorter versions just have their dots replaced, and "1" stays "1".
            if (vv.Length > 2)
                fv = $"{vv[0]}_{vv[1]}_{vv[2]}";
            else
                fv = program_fk_version.Replace(".", "_");

            return fv;
        }

        /// <summary>
        /// Returns null on any error, including a timeout after 3000 ms; IsUpdateRequired treats
        /// null as no update.
        /// </summary>
        private Stream ServiceQuery(string query)
        {
            Stream data = null;
            try
            {
                HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(query);
                wr.ContentType = "text/xml; encoding='utf-8'";
                wr.Timeout = 3000;
                wr.Method = "GET";
                HttpWebResponse response = (HttpWebResponse)wr.GetResponse();
                data = response.GetResponseStream();
            }
            catch
            {
            }

            return data;
        }

        public void StartUpdate()
        {
            if (IsUpdate)
            {
                // The installer is looked up at a fixed path under the program data directory; if
                // it is absent, the user is told and nothing is started.
                string f = Path.Combine(MobConstants.PROGRAM_DATA_DIR, "Update", "MeltalixUpdate.exe");
                if (File.Exists(f))
                {
                    Process p = new Process
                    {
                        StartInfo = {FileName = f}
                    };

                    p.Start();
                }
                else
                    CommonDialogs.MessageBoxInfo(MainLang.update_no_file);
            }
        }
    }
}
