/*
 * Loads and saves the application's AppSettings as an XML file whose path is the Windows Forms
 * user app-data path joined directly to a configured file name. LoadSettings reads the file if it
 * exists, or else writes fresh defaults through SaveSettings and returns them.
 */
using System;
using System.IO;
using System.Xml;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Normevex
{
    public class ReadAndWriteSettings : Component
    {
        private IContainer components;

        #region Constructors

        public ReadAndWriteSettings()
        {
            //instantiate the component
            InitializeComponent();
        }


        public ReadAndWriteSettings(IContainer container)
        {
            //this function adds the component to the component container
            container.Add(this);

            //instantiate the component
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        #region StringPublicMethods

        /// <summary>
        /// Returns null instead of throwing when reading, deserializing or the first-run save
        /// fails, so callers must check for null; a missing file instead triggers creation of
        /// defaults.
        /// </summary>
        public AppSettings LoadSettings()
        {
            AppSettings loadedAppSettings = null;
            try
            {
                string settingsFileName = Properties.Settings.Default.AppLocalSettingsXMLFileName;
                // Plain concatenation adds no separator, so the configured name must carry its own
                // leading separator to land inside the app-data folder.
                string file = System.Windows.Forms.Application.UserAppDataPath + settingsFileName;
                if (File.Exists(file))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof (AppSettings));

                    TextReader reader = new StreamReader(file);
                    try
                    {
                        // A null XmlResolver keeps the reader from resolving external DTDs or
                        // entities named in the file.
                        loadedAppSettings = (AppSettings)serializer.Deserialize(new XmlTextReader(reader) { XmlResolver = null });
                    }
                    finally
                    {
                        // Closes the file also when it does not deserialize.
                        reader.Close();
                    }
                    return loadedAppSettings;
                }

                loadedAppSettings = new AppSettings();
                SaveSettings(loadedAppSettings);
                return loadedAppSettings;
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Unlike LoadSettings, errors reach the caller; the finally block closes the writer even
        /// when serialization throws.
        /// </summary>
        public void SaveSettings(AppSettings mySetting)
        {
            TextWriter writer = null;
            try
            {
                string filename = System.Windows.Forms.Application.UserAppDataPath + Properties.Settings.Default.AppLocalSettingsXMLFileName;
                XmlSerializer serializer = new XmlSerializer(typeof(AppSettings));
                writer = new StreamWriter(filename);
                serializer.Serialize(writer, mySetting);
                writer.Close();
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }
        #endregion StringPublicMethods

        #endregion Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
