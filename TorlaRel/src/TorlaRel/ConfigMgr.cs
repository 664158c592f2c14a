using System.Configuration;

namespace TorlaRel
{
    /// <summary>
    /// Reads and writes the appSettings of the program's own config file (TorlaRel.exe.config).
    /// </summary>
    public class ConfigMgr
    {
        /// <summary>The setting as the config file holds it now (ConfigAppSave writes there), or DefaultValue when the key is absent.</summary>
        public string ConfigAppDataManager(string key, string DefaultValue)
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key]?.Value ?? DefaultValue;
        }

        /// <summary>Adds or sets the key in the config file and reloads appSettings.</summary>
        public void ConfigAppSave(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            if (config.AppSettings.Settings[key] == null)
                config.AppSettings.Settings.Add(key, value);
            else
                config.AppSettings.Settings[key].Value = value;

            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
