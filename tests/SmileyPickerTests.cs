/*
 * Drives a real CtrlSelectSmiley without a window by invoking each cell's protected mouse
 * handlers, then checks layout, hover framing, the click event and the static shortcut lookups.
 * The assembly-wide attribute runs tests one at a time, so two tests never touch the static
 * shortcut list or the shared image list at once.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MSN_Pseudo_Couleur.Tests
{
    public class SmileyPickerTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own picker.
        /// </summary>
        private readonly CtrlSelectSmiley picker = new CtrlSelectSmiley();

        private PictureBox Cell(int i)
        {
            return (PictureBox)picker.Controls["pictSmiley" + i];
        }

        // Raises a cell's own mouse event, as Windows Forms does when the pointer acts on it.
        private static void Raise(Control cell, string handler, EventArgs e)
        {
            // Looks up the non-public Control method by name whose one parameter is exactly the
            // runtime type of e. For example, OnMouseClick is matched to a MouseEventArgs.
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(cell, new object[] { e });
        }

        [Fact]
        public void PickerLaysOutEightyCellsInRowsOfTen()
        {
            // Ten columns and eight rows on a 20-pixel pitch, less one pixel: 10 * 20 - 1 = 199
            // and 8 * 20 - 1 = 159.
            Assert.Equal(new Size(199, 159), picker.Size);
            Assert.Null(picker.Controls["pictSmiley80"]);
            for (int i = 0; i < 80; i++)
            {
                // Cell 23, for example, sits at column 3, row 2, so it starts at (60, 40).
                Assert.Equal(new Rectangle(20 * (i % 10), 20 * (i / 10), 19, 19), Cell(i).Bounds);
                // Only the last cell, 79, has no picture.
                Assert.Equal(i < 79, Cell(i).Image != null);
            }
        }

        [Fact]
        public void EnteringACellFramesItAndClearsThePreviousOne()
        {
            Raise(Cell(3), "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(BorderStyle.FixedSingle, Cell(3).BorderStyle);
            // Entering another cell moves the frame, so at most one cell is framed.
            Raise(Cell(4), "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(BorderStyle.None, Cell(3).BorderStyle);
            Assert.Equal(BorderStyle.FixedSingle, Cell(4).BorderStyle);
            Raise(Cell(4), "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(BorderStyle.None, Cell(4).BorderStyle);
        }

        [Fact]
        public void ClickingACellRaisesSelectSmileyWithItsIndexPictureAndShortcut()
        {
            // Starts at -2 so a reported -1 can be told apart from no event.
            int index = -2; Image preview = null; string shortcut = null;
            picker.SelectSmiley += (sender, i, image, s) => { index = i; preview = image; shortcut = s; };

            Raise(Cell(23), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(23, index);
            Assert.Equal("8-)", shortcut);
            Assert.Same(Cell(23).Image, preview);

            // The empty cell still raises the event, with -1, no picture and an empty shortcut.
            Raise(Cell(79), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(-1, index);
            Assert.Null(preview);
            Assert.Equal("", shortcut);
        }

        [Fact]
        public void LooksUpSmileysByShortcutAndIndex()
        {
            // Disposing a newer picker leaves the shared image list to the pickers still in use.
            new CtrlSelectSmiley().Dispose();
            // The list holds 79 shortcuts, one per pictured cell, numbered 0 to 78.
            Assert.Equal(79, CtrlSelectSmiley.ShorcutList.Count);
            Assert.Equal("(xx)", CtrlSelectSmiley.ShorcutList[78]);
            Assert.Equal("8-)", picker.getShorcut(23));
            Assert.Equal(new Size(19, 19), picker.getImage(23).Size);
            Assert.NotNull(picker.getImage("(brb)"));

            // An unknown shortcut or an index outside 0 to 78 gives null.
            Assert.Null(picker.getImage("(nope)"));
            Assert.Null(picker.getImage(-1));
            Assert.Null(picker.getImage(79));
            Assert.Null(picker.getShorcut(-1));
            Assert.Null(picker.getShorcut(79));
        }
    }
}
