/*
 * Loads user-info entries from XML files in the userinfos subfolder of the program folder and
 * exposes them as one flat list together with that folder path. The constructor builds the path
 * and reads each top-level *.xml file as a UserInfoCollection, appending its entries in the order
 * the directory returns the files, without removing duplicates. Instance creates the shared object
 * on first use, so the folder is read at that moment.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.IO;

using Garnodex.Infrastructure;

namespace Garnodex.UserInfos
{
    public class UserInfosManager
    {
        static UserInfosManager _Instance;
        String _UserInfosPath;
        List<UserInfoFile> _Files;
        /// <summary>
        /// Get the Singleton-Instance.
        /// </summary>
        public static UserInfosManager Instance { get { if (_Instance == null) _Instance = new UserInfosManager(); return _Instance; } }

        public UserInfosManager()
        {
            // Any failure here is swallowed, leaving Files empty, and UserInfosPath null if the
            // path itself could not be built.
            try
            {
                // im Programmverzeichnis den Ordner "userinfos" suchen.
                this._UserInfosPath = Path.Combine(LxApp.Instance.ProgramDir, "userinfos");

                GetUserInfos(this._UserInfosPath);
            }
            catch (Exception) { } // z.B. wenn das Verzeichnis nicht ordentlich gelesen werden konnte
        }

        private void GetUserInfos(String path)
        {
            DataContractSerializer ser = new DataContractSerializer(typeof(UserInfoCollection));

            if (Directory.Exists(path))
            {
                foreach (String file in Directory.GetFiles(path, "*.xml", SearchOption.TopDirectoryOnly))
                {
                    // A file that cannot be opened or parsed is skipped, so the remaining files
                    // still load.
                    try
                    {
                        using (FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read))
                        {
                            UserInfoCollection infoFile = ser.ReadObject(fileStream) as UserInfoCollection;
                            if (infoFile != null)
                                Files.AddRange(infoFile.Files);
                        }
                    }
                    catch (Exception) { } // nicht erfassen
                }
            }
        }

        public String UserInfosPath { get { return this._UserInfosPath; } }

        public List<UserInfoFile> Files { get { return this._Files ?? (this._Files = new List<UserInfoFile>()); } }
    }
}
