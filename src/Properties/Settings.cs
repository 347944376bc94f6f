using System.Configuration;

namespace Visual_File_Splitter.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono's settings provider writes a setting that still holds its default as an empty
            // value, which reads back as another value; setting each one first saves it as it is.
            SettingsSaving += (sender, e) =>
            {
                foreach (SettingsProperty property in Properties)
                    this[property.Name] = this[property.Name];
            };
        }
    }
}
