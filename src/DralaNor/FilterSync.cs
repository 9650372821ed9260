using System.IO;
using System.Windows.Forms;
using Tekla.Structures.Dialog.UIControls;

namespace DralaNor
{
    /// <summary>
    /// Keeps the program's representation files in the model's attributes folder in step with the
    /// settings tab: the colour list and the list choice of the approval and the status pair, and
    /// the auto update check.
    /// </summary>
    internal class FilterSync
    {
        /// <summary>
        /// A colour list combo and the list combo beside it.
        /// </summary>
        public class ComboPair
        {
            public ComboPair(ImageListComboBox imageCombo, ComboBox listCombo)
            {
                ImageCombo = imageCombo;
                ListCombo = listCombo;
            }

            public ImageListComboBox ImageCombo { get; }

            public ComboBox ListCombo { get; }
        }

        private readonly ComboPair approval;
        private readonly ComboPair status;
        private readonly CheckBox check;
        private string attributesPath;

        public FilterSync(ComboPair approval, ComboPair status, CheckBox check)
        {
            this.approval = approval;
            this.status = status;
            this.check = check;
        }

        /// <summary>
        /// Writes the current choices into the representation files under the folder.
        /// </summary>
        public void ConfigAttributesPath(string folder)
        {
            attributesPath = folder;
            Write(folder + StringTable.GetString(20338), approval);
            Write(folder + StringTable.GetString(20380), status);
        }

        /// <summary>
        /// The files under the folder were deleted: nothing is kept for it any more.
        /// </summary>
        public void ResetAttributesPath(string folder)
        {
            if (attributesPath == folder)
            {
                attributesPath = null;
            }
        }

        private void Write(string file, ComboPair pair)
        {
            File.WriteAllLines(file, new string[]
            {
                pair.ImageCombo.SelectedIndex.ToString(),
                pair.ListCombo.SelectedIndex.ToString(),
                check.Checked.ToString()
            });
        }
    }
}
