using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Collections.Generic;
using System.Globalization;

namespace JalriVia
{
    #region LanguageHelper
    class LanguageHelper
    {
        #region Variable Declarations
        /// <summary>
        /// Stays 0 until a language file loads, which keeps GetLanguageText from touching the null
        /// list before then.
        /// </summary>
        private static volatile int LANGUAGE_FILE_ITEM_COUNT = 0;
        internal static CultureInfo currentCulture = null;

        //Initalize variables
        public static Dictionary<string, LanguageFileInfo> LanguageFiles = new Dictionary<string, LanguageFileInfo>();
        /// <summary>
        /// Holds the Item elements of the last loaded file; stays null until SetUpCulture loads a
        /// file.
        /// </summary>
        private static volatile XmlNodeList elemList;

        //Xml Elements
        private static string xmlNodeLangInfo   = "LangInfo";
        private static string xmlNodeDisplayName = "displayName";
        private static string xmlNodeCultureName = "cultureName";
        private static string xmlLangInfoVersion = "version";
        #endregion

        #region Xml Settings
        /// <summary>
        /// Getting info about language files.
        /// </summary>
        /// <returns></returns>
        private static bool GetXMLLanguageFilesInfo()
        {
            bool setChanged = false;

            //Get info about language files from language folder
            string localizationFolder = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Localization");
            
            if (Directory.Exists(localizationFolder))
            {
                string[] languageFiles = Directory.GetFiles(localizationFolder, "*.xml");
                if (languageFiles != null)
                {
                    foreach (string file in languageFiles)
                    {
                        //Catch only xml files
                        if (Path.GetExtension(file).ToUpper() == ".XML")
                        {
                            LanguageFileInfo languageFileInfo = new LanguageFileInfo();
                            // Keyed by the file's displayName: a file without one, or whose
                            // display name an earlier file holds, is skipped.
                            if (GetLanguageFileInfo(file, ref languageFileInfo) && languageFileInfo.displayName != null
                                && !LanguageFiles.ContainsKey(languageFileInfo.displayName))
                            {
                                LanguageFiles.Add(languageFileInfo.displayName, languageFileInfo);
                                setChanged = true;
                            }
                        }
                    }
                }
            }
            return setChanged;
        }

        /// <summary>
        /// Reading xml file information
        /// </summary>
        /// <param name="fileName">Specify file path</param>
        /// <param name="languageInfo"></param>
        /// <returns></returns>
        private static bool GetLanguageFileInfo(string fileName, ref LanguageFileInfo languageInfo)
        {
            if (!File.Exists(fileName))
            {
                return false;
            }

            XmlTextReader reader = new XmlTextReader(fileName);
            // With no resolver set, the reader does not fetch external DTDs or entities named in
            // the file.
            reader.XmlResolver = null;
            try
            {
                while (reader.Read())
                {
                    //Finds LangInfo element in xml file
                    if (reader.NodeType == XmlNodeType.Element && reader.Name == xmlNodeLangInfo)
                    {
                        //Getting xml elements
                        languageInfo.displayName = reader.GetAttribute(xmlNodeDisplayName);
                        languageInfo.cultureName = reader.GetAttribute(xmlNodeCultureName);
                        languageInfo.version = reader.GetAttribute(xmlLangInfoVersion);
                        languageInfo.fileName = fileName;
                        // Only the first LangInfo element counts; the rest of the file is not read
                        // here.
                        return true;
                    }
                }
                // A file with no LangInfo element is skipped, as is one that fails to parse.
                return false;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (reader != null)
                {
                    //Close the reader
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Setup CultureInfo according to specified laguage file at the settings
        /// </summary>
        public static bool SetUpCulture(string defaultLanguage)
        {
            try
            {
                // The folder is scanned only once while the dictionary is empty; later calls reuse
                // the cached entries, so files added afterwards are not seen.
                if (LanguageFiles == null || LanguageFiles.Count == 0) GetXMLLanguageFilesInfo();

                //Find default language file name then load it
                if (LanguageFiles.ContainsKey(defaultLanguage))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    LanguageFileInfo defaultLanguageInfo = LanguageFiles[defaultLanguage];
                    xmlDoc.Load(defaultLanguageInfo.fileName);
                    elemList = xmlDoc.GetElementsByTagName("Item"); // "Item" is xml Element name of all texts
                    // Caching the count lets GetLanguageText loop without reading the list's Count
                    // on each pass.
                    LANGUAGE_FILE_ITEM_COUNT = elemList.Count;

                    // An unknown or empty cultureName throws here and ends up in the catch, which
                    // sets English.
                    currentCulture = new CultureInfo(defaultLanguageInfo.cultureName);
                    return true;
                }
                else
                {
                    //Use default Culture Info for English language if selected language was not specified in Settings
                    currentCulture = new CultureInfo("en-US");
                    // Returning false tells the caller that no text list was loaded for this
                    // language.
                    return false;
                }
            }
            catch(Exception)
            {
                currentCulture = new CultureInfo("en-US");
                return false;
            }
        }

        /// <summary>
        /// Get text from current language file
        /// </summary>
        /// <param name="textID"></param>
        /// <returns></returns>
        public static string GetLanguageText(string textID)
        {
            // An unknown textID returns an empty string instead of throwing.
            string strText = "";
            for (int i = 0; i < LANGUAGE_FILE_ITEM_COUNT; i++)
            {
                // An Item without a textID or string attribute throws a NullReferenceException
                // here.
                if (elemList[i].Attributes["textID"].Value == textID)
                {
                    strText = elemList[i].Attributes["string"].Value;
                    break;
                }
            }
            return strText;
        }
        #endregion
    }
    #endregion

    #region LanguageFileInfo
    /// <summary>
    /// Fields start at empty or "0" so an attribute missing from LangInfo can be told apart from an
    /// unread file only by fileName.
    /// </summary>
    class LanguageFileInfo
    {
        internal string displayName = "";
        internal string fileName = "";
        internal string version = "0";
        internal string cultureName = "";
    }
    #endregion
}
