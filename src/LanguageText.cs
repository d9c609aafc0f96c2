/*
 * Holds the interface captions as static strings that start in English and are read directly by
 * forms. GetSelectedLanguageTexts picks the language saved in the settings, sets the thread
 * culture, and then replaces each caption with the text stored under a fixed key. A null or empty
 * lookup result falls back to the English text. Forms copy these values when they load, so this
 * needs to run before a form is shown for its translation to appear.
 */
using NORLETEC.PC.utils;
using JalriVia.Properties;
using System;
using System.Threading;

namespace JalriVia
{
    static class LanguageText
    {
        /// <summary>
        /// The English initial values are the same strings used as fallbacks below. They stay in
        /// place whenever no translation is loaded.
        /// </summary>
        public static string textLanguage = "Language";
        public static string textOptions = "Options";
        public static string textEnable = "Enable";
        public static string textEnableWelcomeScreen = "Enable Welcome Screen";
        public static string textDisableWelcomeScreen = "Disable Welcome Screen";
        public static string textTool = "Validation Tool";
        public static string textCalib = "Monitor Calibration";
        public static string textWifi = "Connect to Wi-Fi";
        public static string textSupport = "Customer Support";
        public static string textTeamViewer = "Team Viewer";
        public static string textOpenMideDex = "Open MideDex";
        public static string textEngineer = "Support Engineer";
        public static string textPhone = "Phone Number";
        public static string textExit = "Exit";

        /// <summary>
        /// An empty setting becomes "English". If the culture cannot be set up, the stored setting
        /// is reset to "English" and saved, so later starts try English. A null setting throws on
        /// Length, and the catch leaves the culture as it was.
        /// </summary>
        private static void SelectLanguage()
        {
            try
            {
                string defaultLanguage = Settings.Default.defaultLanguage;
                if (defaultLanguage.Length <= 0)
                {
                    defaultLanguage = "English";
                }

                if (!LanguageHelper.SetUpCulture(defaultLanguage))
                {
                    Settings.Default.defaultLanguage = "English";
                    Settings.Default.Save();
                }
            }
            catch (Exception ex)            
            {}
        }

        public static void GetSelectedLanguageTexts()
        {
            try
            {
                SelectLanguage();
                // The culture is applied even when no language files exist, so number and date
                // formats still follow the selection.
                Thread.CurrentThread.CurrentCulture = LanguageHelper.currentCulture;

                // With no language files loaded, the method returns here and every caption keeps
                // its English default.
                if (LanguageHelper.LanguageFiles.Count == 0)
                {
                    return;
                }

                // Each caption is looked up and then checked separately, so one missing key only
                // reverts that caption. An exception part-way leaves earlier captions translated
                // and later ones unchanged.
                textLanguage = LanguageHelper.GetLanguageText("stringLanguage");
                if (string.IsNullOrEmpty(textLanguage))
                    textLanguage = "Language";

                textOptions = LanguageHelper.GetLanguageText("stringOptions");
                if (string.IsNullOrEmpty(textOptions))
                    textOptions = "Options";

                textEnable = LanguageHelper.GetLanguageText("stringEnable");
                if (string.IsNullOrEmpty(textEnable))
                    textEnable = "Enable";

                textEnableWelcomeScreen = LanguageHelper.GetLanguageText("stringEnableWelcomeScreen");
                if (string.IsNullOrEmpty(textEnableWelcomeScreen))
                    textEnableWelcomeScreen = "Enable Welcome Screen";

                textDisableWelcomeScreen = LanguageHelper.GetLanguageText("stringDisableWelcomeScreen");
                if (string.IsNullOrEmpty(textDisableWelcomeScreen))
                    textDisableWelcomeScreen = "Disable Welcome Screen";

                textTool = LanguageHelper.GetLanguageText("labelValidationTool");
                if (string.IsNullOrEmpty(textTool))
                    textTool = "Validation Tool";

                textCalib = LanguageHelper.GetLanguageText("labelCalibration");
                if (string.IsNullOrEmpty(textCalib))
                    textCalib = "Monitor Calibration";

                textWifi = LanguageHelper.GetLanguageText("labelConnectWifi");
                if (string.IsNullOrEmpty(textWifi))
                    textWifi = "Connect to Wi-Fi";

                textSupport = LanguageHelper.GetLanguageText("labelCustomSupport");
                if (string.IsNullOrEmpty(textSupport))
                    textSupport = "Customer Support";

                textOpenMideDex = LanguageHelper.GetLanguageText("labelOpenMideDex");
                if (string.IsNullOrEmpty(textOpenMideDex))
                    textOpenMideDex = "Open MideDex";

                // These last three keys are the designer control names used on the support form.
                textEngineer = LanguageHelper.GetLanguageText("columnHeader1");
                if (string.IsNullOrEmpty(textEngineer))
                    textEngineer = "Support Engineer";

                textPhone = LanguageHelper.GetLanguageText("columnHeader2");
                if (string.IsNullOrEmpty(textPhone))
                    textPhone = "Phone Number";

                textExit = LanguageHelper.GetLanguageText("buttonExit");
                if (string.IsNullOrEmpty(textExit))
                    textExit = "Exit";
            }
            catch
            {}
        }
    }
}
