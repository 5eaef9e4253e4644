/*
 * Shows the shared image list as a fixed-size grid of small picture boxes, ten per row, and raises
 * SelectSmiley with the index, image and shortcut key of the clicked cell. The constructor runs
 * the designer setup, which fills the static lstSmiley, and then builds the grid from that list.
 * Hovering moves a single border highlight between cells. The static ShorcutList and the getImage
 * and getShorcut lookups read the same static list, so they depend on a control having been
 * constructed first.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Drawing;

namespace MSN_Pseudo_Couleur
{
    public partial class CtrlSelectSmiley : UserControl
    {
        private const int IMG_SIZE = 19;
        private const int IMG_MARGIN = 0;
        private const int IMG_SEP = 1;

        /// <summary>
        /// One cell per image plus one trailing cell that has no image and an empty Tag.
        /// </summary>
        private PictureBox[] PictList;
        public delegate void SelectSmileyDelegate(CtrlSelectSmiley sender, int Index, Image preview, string shorcut);
        public event SelectSmileyDelegate SelectSmiley;

        public CtrlSelectSmiley()
        {
            InitializeComponent();
            InitPictureBox();
        }

        private void InitPictureBox()
        {
            int max = lstSmiley.Images.Count;
            PictList = new PictureBox[max + 1];
            for (int i = 0; i <= max; i++)
            {
                PictList[i] = new PictureBox();
                if (i != max)
                    PictList[i].Image = lstSmiley.Images[i];
                PictList[i].BorderStyle = BorderStyle.None;
                PictList[i].Size = new Size(IMG_SIZE, IMG_SIZE);
                // Each cell is 19 px with a 1 px gap, so one step is 20 px; cell i goes to column
                // i % 10 and row i / 10, e.g. i = 23 lands at (60, 40).
                PictList[i].Location = new Point(IMG_MARGIN + (IMG_SIZE + IMG_SEP) * (i % 10), IMG_MARGIN + (IMG_SIZE + IMG_SEP) * (i / 10));
                PictList[i].Name = "pictSmiley" + i.ToString();

                PictList[i].Tag = i != max ? lstSmiley.Images.Keys[i] : "";

                PictList[i].MouseEnter += new EventHandler(CtrlSelect_MouseEnter);
                PictList[i].MouseLeave += new EventHandler(CtrlSelect_MouseLeave);
                PictList[i].MouseClick += new MouseEventHandler(CtrlSelect_MouseClick);

                this.Controls.Add(PictList[i]);
            }
            // Width is ten cells minus the last gap, 199 px; with max = 79 there are 79 / 10 + 1 =
            // 8 rows and the height is 159 px. Min and max size are pinned to this value so the
            // grid cannot be resized.
            this.Size = new Size(IMG_MARGIN * 2 + (IMG_SIZE + IMG_SEP) * 10 - IMG_SEP, IMG_MARGIN * 2 + (IMG_SIZE + IMG_SEP) * (max / 10 + 1) - IMG_SEP);
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;
        }

        public Image getImage(string shorcut)
        {
            if (lstSmiley.Images.Keys.Contains(shorcut))
                return lstSmiley.Images[shorcut];
            return null;
        }

        public Image getImage(int index)
        {
            if (index >= 0 && index < lstSmiley.Images.Count)
                return lstSmiley.Images[index];
            return null;
        }

        public string getShorcut(int index)
        {
            if (index >= 0 && index < lstSmiley.Images.Count)
                return lstSmiley.Images.Keys[index];
            return null;
        }

        PictureBox selectedpicturebox;

        private void CtrlSelect_MouseEnter(object sender, EventArgs e)
        {
            // Clears the previously bordered cell first so that at most one cell carries a border.
            if (selectedpicturebox != null)
                selectedpicturebox.BorderStyle = BorderStyle.None;
            if (sender is PictureBox)
            {
                selectedpicturebox = sender as PictureBox;
                (sender as PictureBox).BorderStyle = BorderStyle.FixedSingle;
            }
        }

        private void CtrlSelect_MouseLeave(object sender, EventArgs e)
        {
            if (sender is PictureBox)
                (sender as PictureBox).BorderStyle = BorderStyle.None;
        }

        private void CtrlSelect_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pict = sender as PictureBox;
            // Nothing is raised without a subscriber. The trailing blank cell reports index -1
            // from IndexOfKey, a null image and an empty shortcut.
            if (pict != null && SelectSmiley != null)
                SelectSmiley(this, lstSmiley.Images.IndexOfKey(pict.Tag.ToString()), pict.Image, pict.Tag.ToString());
        }

        public static StringCollection ShorcutList
        {
            get { return lstSmiley.Images.Keys; }
        }
    }
}
