// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog.UIControls
{
    /// <summary>A drop-down list of the images of an ImageList; item i shows image i.</summary>
    public class ImageListComboBox : UserControl
    {
        private readonly ComboBox comboBox;
        private ImageList imageList;

        public ImageListComboBox()
        {
            comboBox = new ComboBox();
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox.Dock = DockStyle.Fill;
            comboBox.DrawItem += DrawImage;
            comboBox.SelectedIndexChanged += OnSelectedIndexChanged;
            Controls.Add(comboBox);
        }

        /// <summary>Raised whenever the selected index changes, whether by the user or by code.</summary>
        public event EventHandler ImageListComboBoxSelectedIndexChanged;

        /// <summary>
        /// The images to list. Setting it (again) lists the images the ImageList holds now and
        /// keeps the selected index when that image still exists.
        /// </summary>
        public ImageList ImageList
        {
            get
            {
                return imageList;
            }
            set
            {
                int index = comboBox.SelectedIndex;
                imageList = value;
                comboBox.BeginUpdate();
                comboBox.Items.Clear();
                int count = imageList == null ? 0 : imageList.Images.Count;
                for (int i = 0; i < count; i++)
                {
                    comboBox.Items.Add(i);
                }
                if (imageList != null)
                {
                    comboBox.ItemHeight = Math.Max(1, imageList.ImageSize.Height);
                }
                comboBox.EndUpdate();
                comboBox.SelectedIndex = index < count ? index : -1;
            }
        }

        /// <summary>The value of the attribute when nothing is stored; kept as given.</summary>
        public string DefaultValue { get; set; }

        /// <summary>The index of the selected image; -1 selects nothing.</summary>
        public int SelectedIndex
        {
            get { return comboBox.SelectedIndex; }
            set { comboBox.SelectedIndex = value; }
        }

        /// <summary>The selected item (the image's index); null selects nothing.</summary>
        public object SelectedItem
        {
            get
            {
                return comboBox.SelectedItem;
            }
            set
            {
                if (value == null)
                {
                    comboBox.SelectedIndex = -1;
                }
                else
                {
                    comboBox.SelectedItem = value;
                }
            }
        }

        internal int ItemCount
        {
            get { return comboBox.Items.Count; }
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            EventHandler handler = ImageListComboBoxSelectedIndexChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void DrawImage(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (imageList != null && e.Index >= 0 && e.Index < imageList.Images.Count)
            {
                e.Graphics.DrawImage(imageList.Images[e.Index], new Point(e.Bounds.Left, e.Bounds.Top));
            }
            e.DrawFocusRectangle();
        }
    }
}
