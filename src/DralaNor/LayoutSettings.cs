using System.Reflection;
using Microsoft.Win32;

namespace DralaNor
{
    /// <summary>
    /// Window size and grid column widths, kept between runs under the current user's registry.
    /// Until something is stored, the window is 1130 x 480 (the form's minimum height) and each
    /// column is 100 wide.
    /// </summary>
    internal class LayoutSettings
    {
        private const string KeyName = @"Software\DralaNor\Layout";

        public class Setting
        {
            public Setting(int defaultValue)
            {
                DefaultValue = defaultValue;
            }

            public int DefaultValue { get; }

            public int Value { get; set; }
        }

        public Setting WindowWidth { get; } = new Setting(1130);
        public Setting WindowHeight { get; } = new Setting(480);
        public Setting DateColumnWidth { get; } = new Setting(100);
        public Setting EndColumnWidth { get; } = new Setting(100);
        public Setting CountColumnWidth { get; } = new Setting(100);
        public Setting LengthColumnWidth { get; } = new Setting(100);
        public Setting FactorColumnWidth { get; } = new Setting(100);
        public Setting MaterialColumnWidth { get; } = new Setting(100);
        public Setting SecondEndColumnWidth { get; } = new Setting(100);
        public Setting GradeColumnWidth { get; } = new Setting(100);
        public Setting FlagColumnWidth { get; } = new Setting(100);
        public Setting AssemblyColumnWidth { get; } = new Setting(100);
        public Setting FinishColumnWidth { get; } = new Setting(100);

        /// <summary>
        /// Sets every value back to the stored one.
        /// </summary>
        public void Reset()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName))
            {
                foreach (PropertyInfo property in GetType().GetProperties())
                {
                    Setting setting = (Setting)property.GetValue(this);
                    setting.Value = key == null ? setting.DefaultValue : (int)key.GetValue(property.Name, setting.DefaultValue);
                }
            }
        }

        public void Save()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                foreach (PropertyInfo property in GetType().GetProperties())
                {
                    key.SetValue(property.Name, ((Setting)property.GetValue(this)).Value);
                }
            }
        }
    }
}
