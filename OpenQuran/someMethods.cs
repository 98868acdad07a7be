/*
 * Keeps the program's data folder, whose path is stored in the current user's registry, and
 * restores missing folders or files in it from the backup folder next to the executable. Every
 * read of AppFolder runs this check, so getOptLang and deleteChronicales first trigger a repair of
 * missing files. The class also reads the saved language as an index into languages.xml and
 * registers the .oq file type. It clears chronicle files and, on request, overwrites
 * expressions.xml or languages.xml from the backup.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Microsoft.Win32;
using System.Threading;

namespace OpenQuran
{
    class someMethods
    {
        
        #region Copy a directory if the path is not exist, create the folders and directories

        // where to save openQuran files
        private string pathLocation()
        {
            // On first run the registry value is created as Documents\openquran. Later runs read
            // whatever path is stored there, so changing that value moves the data folder.
            string SGFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            RegistryKey oqPath = Registry.CurrentUser.OpenSubKey("Software\\Openquran");
            if (oqPath == null)
            {
                string oqFolder = "openquran";
                oqPath = Registry.CurrentUser.CreateSubKey("Software\\Openquran");
                oqPath.SetValue("oqPath", Path.Combine(SGFolder, oqFolder));
                SGFolder = oqPath.GetValue("oqPath").ToString();
            }
            else
            { SGFolder = oqPath.GetValue("oqPath").ToString(); }
            oqPath.Close();
            return SGFolder + @"\";
        }

        public string AppFolder
        {
            // Each access runs the full file check in progAdress, including a possible copy and
            // pause.
            get { return progAdress(); }
        }

        public string progAdress()
        {
            string SGFolder = pathLocation();
            string[] f = {
                            "data\\oq.db3",
                            "data\\oqtimer.txt",
                            "xml\\suranames.xml",
                            "xml\\suranamesAbgd.xml",
                            "xml\\suranamesAlphabetical.xml",
                            "xml\\suranamesRevealed.xml",
                            "xml\\languages.xml",
                            "xml\\options.xml",
                            "xml\\expressions.xml",
                            "downloads\\info.txt"
                        };
            bool val = false;

            // One missing file is enough to trigger copying of everything that is missing.
            for (int i = 0; i < f.Length; i++)
            {
                if (!File.Exists(SGFolder + f[i]))
                    val = true;
            }

            // Copy the missing files from the backup
            if (val)
            {
                copyFoldersFiles();
                // Blocks the calling thread for three seconds whenever any listed file was
                // missing.
                System.Threading.Thread.Sleep(3000);
            }

            return SGFolder;
        }

        private void copyFoldersFiles()
        {
            string backup_path = Application.StartupPath + @"\backup\";
            string SGF = pathLocation();

            string[] f = {
                            @"data\", 
                            @"xml\",
                            @"chronicle\",
                            @"myOQ_files\",
                            @"downloads\",
                            @"translations"
                        };

            string[] ff = { 
                            "data\\oq.db3", 
                            "data\\oqtimer.txt",
                            "xml\\suranames.xml", 
                            "xml\\suranamesAbgd.xml",
                            "xml\\suranamesAlphabetical.xml",
                            "xml\\suranamesRevealed.xml",
                            "xml\\languages.xml",
                            "xml\\options.xml",
                            "xml\\expressions.xml",
                            "downloads\\info.txt"
                        };

            # region Program folder, copies the whole backup into it if it does not exist
            if (!Directory.Exists(SGF))
            {
                CopyDirectory(backup_path, SGF);
            }
            #endregion


            #region Subfolders in the program folder, copies each missing one from the backup
            for (int i = 0; i < f.Length; i++)
            {
                string SGF_Path = Path.Combine(SGF, f[i]);
                if (!Directory.Exists(SGF_Path))
                {
                    CopyDirectory(backup_path + f[i], SGF_Path);
                }
            }
            #endregion

            #region Files in the program folder, copies each missing one from the backup
            for (int i = 0; i < ff.Length; i++)
            {
                string SGF_filePath = SGF + ff[i];
                if (!File.Exists(SGF_filePath))
                {
                    // File.Copy runs without overwrite, and only for files found missing, so
                    // existing files are left as they are.
                    File.Copy(backup_path + ff[i], SGF_filePath);
                }
            }
            #endregion

        }

        public static void CopyDirectory(string src, string dst)
        {
            // The separator is appended so the name concatenations below and the self-check
            // against fsEntry compare whole paths.
            if (dst[dst.Length - 1] != Path.DirectorySeparatorChar)
                dst += Path.DirectorySeparatorChar;
            if (!Directory.Exists(dst)) Directory.CreateDirectory(dst);
            string[] fileSystemEntries = Directory.GetFileSystemEntries(src);
            foreach (string fsEntry in fileSystemEntries)
            {
                if (Directory.Exists(fsEntry))
                {
                    if (fsEntry + Path.DirectorySeparatorChar != dst) // skip the destination itself
                        CopyDirectory(fsEntry, dst + Path.GetFileName(fsEntry));
                }
                else
                    File.Copy(fsEntry, dst + Path.GetFileName(fsEntry), true);
            }
        }

        #endregion

        #region Get the language in options.xml
        public int getOptLang()
        {
            int options_id = 0;
            // opens the options.xml to check the default language choice
            string options_path = AppFolder + "xml\\options.xml";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(options_path);
            // The saved language is stored by name and is matched against the name attribute of
            // each language element in languages.xml.
            XmlNode root_node = doc.SelectSingleNode("/Options/Program/Language");
            string lang = root_node.InnerText;

            // opens languages.xml to find the index of the language saved in options.xml
            XmlTextReader reader = new XmlTextReader(AppFolder + "xml\\languages.xml");
            reader.XmlResolver = null;
            int info_id = 0;
            while (reader.Read())
            {
                // info_id counts language elements that carry attributes, in document order, so
                // the result is the zero-based position of the matching entry. If no name matches,
                // 0 is returned, and with duplicate names the last match wins.
                if (reader.Name == "language")
                {
                    if (reader.HasAttributes)
                    {
                        for (int i = 0; i < reader.AttributeCount; i++)
                        {
                            // MoveToAttribute changes reader.Name to the attribute's name, which
                            // is why the element test happens before this loop.
                            reader.MoveToAttribute(i);
                            if (reader.Name == "name")
                            {
                                if (lang == reader.Value)
                                    options_id = info_id;
                            }
                        }
                        info_id++;
                    }
                }
            }
            reader.Close();
            return options_id;
        }
        #endregion


        #region Misc Functions
        // file extension association
        public void setExtension()
        {
            string FileType = "openquran.DesignNotes";
            string FriendlyName = "openquran";
            string SupportedType = "oq";
            Extension itk = new Extension();
            // The association is created only when IsAssociated reports it absent. It points at
            // the executable and icon in the startup folder.
            if (!itk.IsAssociated(FileType, FriendlyName, SupportedType))
            {
                string aPath = Application.StartupPath + @"\OpenQuran.exe";
                string DefaultIcon = Application.StartupPath + @"\images\oqFile.ico";
                itk.CreateAssociation(FileType, FriendlyName, aPath, SupportedType, DefaultIcon);
            }
        }

        // chronicale
        // while closing the program chronicles are deleted
        public void deleteChronicales()
        {
            string xPath = AppFolder + "chronicle";
            // Only files directly inside chronicle are deleted, and subfolders stay.
            string[] filePaths = Directory.GetFiles(xPath);
            foreach (string filePath in filePaths)
                File.Delete(filePath);
        }


        /// <summary>
        /// Copy expressions from the backup file
        /// </summary>
        public void updateExpressions()
        {
            try
            {
                string srcPath = Application.StartupPath + @"\backup\xml\expressions.xml";
                string destPath = pathLocation() + @"xml\expressions.xml";
                // Overwrites the user's copy, discarding any local changes to it.
                File.Copy(srcPath, destPath, true);

                MessageBox.Show("Update Expressions is done successfully!     ", "Update Expressions");
            }
            catch
            {
                MessageBox.Show("Sorry, I could not update Expressions.xml.    ");
            }
        }


        public void updateLanguages()
        {
            try
            {
                string srcPath = Application.StartupPath + @"\backup\xml\languages.xml";
                string destPath = pathLocation() + @"xml\languages.xml";
                // Same overwrite as updateExpressions, but failures are ignored without a message.
                File.Copy(srcPath, destPath, true);
            }
            catch {  }
        }
        #endregion
    }
}
