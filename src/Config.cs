/*
 * Gathers the application's paths and version details when constructed. It finds the running
 * assembly's folder, derives Download and Upgrading subfolders from it, reads three directory
 * settings and a downloaded-version string from the executable's appSettings, and records the
 * calling assembly's version and runtime. ReadParam and WriteParam open the configuration afresh
 * on every call. Exceptions are swallowed throughout, so a failure leaves fields as they were.
 */
using System;

namespace BraraTix
{
    public class Config
    {
        public string NetFramework
        {
            get { return _NetFramework; }
        }

        private string _NetFramework = "";

        public string AppFile;
        public string DirIda;
        public string DirRta;
        public string DirBkp;
        public string DirApp;
        public string DirDwn;
        public string DirUpg;

        public Version CurrentVersion = new Version();
        public Version DownloadVersion = new Version();

        public Config()
        {

            try
            {
                AppFile = System.Reflection.Assembly.GetExecutingAssembly().Location;
                DirApp = Utils.AddSlash(System.IO.Path.GetDirectoryName(AppFile));
                // The subfolder names are appended directly to DirApp, so DirApp must end in a
                // separator for these paths to be well formed.
                DirDwn = DirApp + @"Download\";
                DirUpg = DirApp + @"Upgrading\";

                DirIda = ReadParam("DirIda");
                DirRta = ReadParam("DirRta");
                DirBkp = ReadParam("DirBkp");

                getCurrentVersion();
                getDownloadedVersion();
            }
            catch (Exception)
            {
            }
        }

        public void getCurrentVersion()
        {
            // Uses the assembly that called this method, so the result depends on who calls it.
            // Only Major, Minor and Build are copied.
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetCallingAssembly();
            System.Reflection.AssemblyName name = asm.GetName();

            CurrentVersion.Major = name.Version.Major;
            CurrentVersion.Minor = name.Version.Minor;
            CurrentVersion.Build = name.Version.Build;

            _NetFramework = asm.ImageRuntimeVersion;
        }

        public void getDownloadedVersion()
        {
            try
            {
                String sValue = ReadParam("VersionDownloaded");
                // A missing key reaches here as an empty string.
                Version.SplitVersion(sValue, ref DownloadVersion);
            }
            catch (Exception)
            {
            }
        }

        public String ReadParam(String Param)
        {
            String sValue = "";

            try
            {
                System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                System.Configuration.KeyValueConfigurationElement setting = config.AppSettings.Settings[Param];

                // A missing key keeps the empty default rather than returning null.
                if (setting != null)
                {
                    sValue = setting.Value;
                }
            }
            catch (Exception)
            {
            }
            return sValue;
        }

        public void WriteParam(String Param, String Value)
        {
            try
            {
                System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                System.Configuration.KeyValueConfigurationElement setting = config.AppSettings.Settings[Param];

                // Adds the key if absent, otherwise overwrites it, so repeated writes never create
                // duplicates.
                if (setting == null)
                {
                    config.AppSettings.Settings.Add(Param, Value);
                }
                else
                {
                    setting.Value = Value;
                }
                config.Save(System.Configuration.ConfigurationSaveMode.Modified);
                // Makes later ConfigurationManager.AppSettings reads load the saved values instead
                // of cached ones.
                System.Configuration.ConfigurationManager.RefreshSection("appSettings");
            }
            catch (Exception)
            {
            }
        }


    }
}
