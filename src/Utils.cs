/*
 * Collects helper routines for files, folders, dialogs, registry startup, version comparison,
 * hashing and ZIP archives. Most methods catch every exception and fall back to an empty string,
 * false, or doing nothing, so failures are silent. The registry methods are the exception: they
 * show a message box. MoveFiles relies on AddSlash and MoveFile, IsValidDirectory on
 * CanWriteDirectory, the registry methods on IsAdmin to pick a hive, and Decompress on
 * IsRelativeEntryName to filter entries.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Globalization;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Xml;
using System.Security.Principal;

namespace BraraTix
{
    public class Utils
    {
        public Utils()
        {
        }

        /// <summary>
        /// Returns the parsed integer, or 0 when parsing fails, so "0", "abc", null and
        /// "99999999999" all give 0.
        /// </summary>
        public int tryInt(string Value)
        {
            int iValue = 0, Stored = 0;
            if (int.TryParse(Value, out Stored) == true)
            {
                iValue = Stored;
            }
            return iValue;
        }
        
        /// <summary>
        /// Hashes the file with SHA-256 by reading it byte by byte through a CryptoStream, which
        /// finishes the hash at end of stream. It returns the 32-byte digest as a 44-character
        /// Base64 string, and any error yields "".
        /// </summary>
        public string getSHA(string filename)
        {
            string SHA = "";
            Stream file = null;
            Stream sha = null;
            try
            {
                SHA256Managed hash = new SHA256Managed();
                file = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
                sha = new CryptoStream(file, hash, CryptoStreamMode.Read);
                // Reading to the end is what drives the hash; hash.Hash is only available after
                // the final block has passed through.
                do { } while (sha.ReadByte() != -1);
                byte[] hashValue = hash.Hash;
                SHA = Convert.ToBase64String(hashValue);
            }
            catch (Exception)
            {
            }
            finally
            {
                try
                {
                    if (file != null) file.Close();
                }
                catch (Exception)
                {
                }
            }
            return SHA;
        }

        /// <summary>
        /// Returns the InnerText of the first node matching the XPath, or "" when nothing matches
        /// or the path is invalid.
        /// </summary>
        public string GetNodeValue(XmlDocument xmldoc, string szPath)
        {
            string szValue = "";
            try
            {
                XmlNode node = xmldoc.SelectSingleNode(szPath);
                if (node != null)
                {
                    szValue = node.InnerText;
                }
            }
            catch (Exception)
            {
            }
            return szValue;
        }

        public void CreateDir(string szDir)
        {
            try
            {
                if (Directory.Exists(szDir) == false)
                {
                    Directory.CreateDirectory(szDir);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Deletes each subdirectory recursively, one by one, so one locked subfolder does not stop
        /// the others; then it tries the whole folder. Errors are ignored.
        /// </summary>
        public void RemoveDir(string szDir)
        {
            try
            {
                string[] files = Directory.GetDirectories(szDir);
                foreach (string fullName in files)
                {
                    try
                    {
                        Directory.Delete(fullName, true);
                    }
                    catch (Exception)
                    {
                    }
                }
                if (Directory.Exists(szDir)) Directory.Delete(szDir, true);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Deletes the files in szDir matching a pattern such as "*.tmp", skipping any that fail;
        /// subfolders are not searched.
        /// </summary>
        public void CleanDir(string szDir, string szPattern)
        {
            try
            {
                string[] files = Directory.GetFiles(szDir, szPattern);
                foreach (string fullName in files)
                {
                    try
                    {
                        File.Delete(fullName);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Moves every file (not subfolders) into szDirTarget under the same name, replacing any
        /// existing file there.
        /// </summary>
        public void MoveFiles(string szDirSource, string szDirTarget)
        {
            try
            {
                string[] files = Directory.GetFiles(szDirSource, "*.*");
                foreach (string fullName in files)
                {
                    try
                    {
                        string fileName = Path.GetFileName(fullName);
                        MoveFile(fullName, AddSlash(szDirTarget) + fileName);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Trims and appends a backslash if missing, so " C:\data " becomes "C:\data\". An empty
        /// string stays empty, and null throws.
        /// </summary>
        public static string AddSlash(string szDir)
        {
            string szResult = szDir.Trim();
            if (szResult.Length > 0 && szResult[szResult.Length - 1] != '\\')
                szResult = szResult + "\\";
            return szResult;
        }
        /// <summary>
        /// Tries up to 10 times with no pause between attempts and stops on the first attempt that
        /// does not throw, including when the file is already gone. Failure after 10 tries is
        /// silent.
        /// </summary>
        public void DeleteFile(string fileTarget)
        {
            for (int c = 0; c < 10; c++)
            {
                try
                {
                    if (File.Exists(fileTarget))
                    {
                        File.Delete(fileTarget);
                    }
                }
                catch (Exception)
                {
                    continue;
                }
                break;
            }
        }
        /// <summary>
        /// Uses the same 10-attempt loop. The target is deleted first because File.Move throws when
        /// the destination exists. After 10 failures the source file is left in place.
        /// </summary>
        public void MoveFile(string fileSource, string fileTarget)
        {
            for (int c = 0; c < 10; c++)
            {
                try
                {
                    if (File.Exists(fileTarget))
                    {
                        File.Delete(fileTarget);
                    }
                    File.Move(fileSource, fileTarget);
                }
                catch (Exception)
                {
                    continue;
                }
                break;
            }
        }

        /// <summary>
        /// Tests writability by creating a randomly named file holding a timestamp and then
        /// deleting it; if either step fails, the result is false.
        /// </summary>
        private bool CanWriteDirectory(string szDir)
        {
            bool bResult = true;
            string fileName = Path.Combine(szDir, Path.GetRandomFileName());

            try
            {
                File.AppendAllText(fileName, DateTime.Now.ToString("dd/MM/yy HH:mm:ss", CultureInfo.InvariantCulture));
            }
            catch (Exception)
            {
                bResult = false;
            }

            try
            {
                File.Delete(fileName);
            }
            catch (Exception)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// True only for a non-blank path to an existing folder that passes the write test; a null
        /// path throws at Trim.
        /// </summary>
        public bool IsValidDirectory(string szDir)
        {
            bool result = false;
            if (szDir.Trim() == "")
                result = false;
            else if (Directory.Exists(szDir) == false) result = false;
            else if (CanWriteDirectory(szDir) == false) result = false;
            else result = true;
            return result;
        }

        public void Information(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// The default button is Cancel, so pressing Enter declines; the method returns true only
        /// for OK.
        /// </summary>
        public bool Question(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Opens a folder picker that starts at szDir when that folder exists; returns the chosen
        /// path, or "" on cancel.
        /// </summary>
        public string GetDirectory(string szDir)
        {
            string szResult = "";
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.RootFolder = Environment.SpecialFolder.MyComputer;
            if (Directory.Exists(szDir)) dlg.SelectedPath = szDir;
            DialogResult dialogResult = dlg.ShowDialog();
            if (dialogResult == System.Windows.Forms.DialogResult.OK && string.IsNullOrEmpty(dlg.SelectedPath) == false)
            {
                szResult = dlg.SelectedPath;
            }                   
            return szResult;
        }

        /// <summary>
        /// Compares Major, then Minor, then Build, and returns 1, 0 or -1. For example, comparing
        /// 1.2.3 with 1.10.0 gives -1 because the Minor values are 2 &lt; 10.
        /// </summary>
        public int CompareVersion(Version VersionA, Version VersionB)
        {
            int result = 0;
            if (VersionA.Major > VersionB.Major)
                result = 1;
            else if (VersionA.Major == VersionB.Major)
            {
                if (VersionA.Minor > VersionB.Minor)
                    result = 1;
                else if (VersionA.Minor == VersionB.Minor)
                {
                    if (VersionA.Build > VersionB.Build)
                        result = 1;
                    else if (VersionA.Build == VersionB.Build)
                        result = 0;
                    else
                        result = -1;
                }
                else
                    result = -1;
            }
            else
                result = -1;
            return result;
        }

        /// <summary>
        /// True when the current Windows identity is in the built-in Administrators role.
        /// </summary>
        public bool IsAdmin()
        {
            bool result = false;
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            result = principal.IsInRole(WindowsBuiltInRole.Administrator);
            return result;
        }

        /// <summary>
        /// Adds or removes a Run-key value named APP_NAME holding the executable path: in HKLM for
        /// administrators, in HKCU otherwise. Errors appear in a message box.
        /// </summary>
        public void SetStartup(bool value)
        {
            try
            {
                RegistryKey Rkey;
                if (IsAdmin())
                    Rkey = Registry.LocalMachine.OpenSubKey(Constants.REGKEY_WINDOWSRUN, true);
                else
                    Rkey = Registry.CurrentUser.OpenSubKey(Constants.REGKEY_WINDOWSRUN, true);

                if (value == true)
                    Rkey.SetValue(Constants.APP_NAME, Application.ExecutablePath);
                else
                    Rkey.DeleteValue(Constants.APP_NAME, false);
                Rkey.Close();
            }
            catch(Exception exp)
            {
                this.Information(exp.Message, "Error de Registro");
            }
        }
        /// <summary>
        /// Reads the same hive that SetStartup would write, chosen by IsAdmin; returns true only
        /// when the value exists and is non-empty.
        /// </summary>
        public bool GetStartup()
        {
            bool result = false;
            try
            {
                RegistryKey Rkey;
                if (this.IsAdmin())
                    Rkey = Registry.LocalMachine.OpenSubKey(Constants.REGKEY_WINDOWSRUN, false);
                else
                    Rkey = Registry.CurrentUser.OpenSubKey(Constants.REGKEY_WINDOWSRUN, false);

                object oValue = Rkey.GetValue(Constants.APP_NAME);
                if (oValue != null)
                    result = oValue.ToString() != "";
                Rkey.Close();
            }
            catch (Exception exp)
            {
                this.Information(exp.Message, "Error de Registro");
            }
            return result;
        }
        #region " ZIP "
        /// <summary>
        /// Extracts each archive entry to szDir followed directly by the entry name, so szDir needs
        /// a trailing separator: "C:\out" with "a.txt" gives "C:\outa.txt". Entries with rooted
        /// paths or ".." segments are skipped, as are entries that fail to extract.
        /// </summary>
        public void Decompress(string filezip, string szDir)
        {
            ZipStorer ZIP = null;
            try
            {
                ZIP = ZipStorer.Open(filezip, FileAccess.Read);
                var dir = ZIP.ReadCentralDir();
                foreach (ZipStorer.ZipFileEntry zfe in dir)
                {
                    try
                    {
                        if (IsRelativeEntryName(zfe.FilenameInZip) == false)
                            continue;
                        ZIP.ExtractFile(zfe, szDir + zfe.FilenameInZip);
                    }
                    catch (Exception)
                    {
                    }
                }
                ZIP.Close();
            }
            catch (Exception)
            {
                if (ZIP != null)
                {
                    try
                    {
                        ZIP.Close(); ZIP = null;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Rejects empty names, rooted paths and any segment equal to "..", splitting on both slash
        /// kinds. So "a/../b" and "/x" are refused, while "dir/a.txt" passes.
        /// </summary>
        private static bool IsRelativeEntryName(string entryName)
        {
            if (string.IsNullOrEmpty(entryName) || Path.IsPathRooted(entryName))
                return false;
            foreach (string part in entryName.Split('/', '\\'))
            {
                if (part.Trim() == "..")
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Writes a new archive that stores each file uncompressed under its bare file name, so
        /// folders are flattened. On error the archive is closed, holding whatever was written so
        /// far.
        /// </summary>
        public void Compress(string filezip, string[] files)
        {
            ZipStorer ZIP = null;
            try
            {
                ZIP = ZipStorer.Create(filezip, "");
                foreach(string path in files)
                {
                    ZIP.AddFile(ZipStorer.Compression.Store, path, Path.GetFileName(path), "");
                }
                ZIP.Close();
            }
            catch (Exception)
            {
                if (ZIP != null)
                {
                    try
                    {
                        ZIP.Close(); ZIP = null;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        #endregion
    }
}
