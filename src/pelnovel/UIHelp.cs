using System.Windows.Forms;
using Tekla.Structures.Dialog.UIControls;

namespace pelnovel
{
    /// <summary>
    /// Sets the form's context help (F1) and the help of its save and load bar to the topic.
    /// </summary>
    public class UIHelp
    {
        public UIHelp(Form form, HelpProvider helpProvider, SaveLoad saveLoad, string topic)
        {
            helpProvider.HelpNamespace = topic;
            helpProvider.SetShowHelp(form, true);
            saveLoad.UserDefinedHelpFilePath = topic;
        }
    }
}
