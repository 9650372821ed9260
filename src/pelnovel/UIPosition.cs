using System.Windows.Forms;
using Microsoft.Win32;

namespace pelnovel
{
    /// <summary>
    /// Puts the form at its saved position (and size, when asked) and saves them when it closes.
    /// </summary>
    public class UIPosition
    {
        private readonly Form form;
        private readonly bool withSize;
        private readonly string keyName;

        public UIPosition(Form form, bool withSize)
        {
            this.form = form;
            this.withSize = withSize;
            keyName = @"Software\pelnovel\UIPosition\" + form.GetType().FullName;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName))
            {
                if (key != null)
                {
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = new System.Drawing.Point((int)key.GetValue("X", 0), (int)key.GetValue("Y", 0));
                    if (withSize)
                    {
                        form.Size = new System.Drawing.Size((int)key.GetValue("Width", form.Width), (int)key.GetValue("Height", form.Height));
                    }
                }
            }
            form.FormClosing += Save;
        }

        private void Save(object sender, FormClosingEventArgs e)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
            {
                key.SetValue("X", form.Location.X);
                key.SetValue("Y", form.Location.Y);
                if (withSize)
                {
                    key.SetValue("Width", form.Width);
                    key.SetValue("Height", form.Height);
                }
            }
        }
    }
}
