/*
 * Tests how TextStyle splits a nickname into characters and whole smiley shortcuts, wraps it in
 * the chosen decoration, and plans gradient segments. The segment count depends on the room that
 * MaxLen leaves after the text, the style tags and the colour tags. Each instance first builds a
 * picker so the shortcut list used for splitting is filled.
 */
using System.Drawing;
using System.Linq;
using Xunit;

namespace MSN_Pseudo_Couleur.Tests
{
    public class TextStyleTests
    {
        /// <summary>
        /// The two gradient ends, pure red and pure blue.
        /// </summary>
        private static readonly ColorIndex Red = new ColorIndex(Color.FromArgb(255, 0, 0), 4);
        private static readonly ColorIndex Blue = new ColorIndex(Color.FromArgb(0, 0, 255), 2);

        public TextStyleTests()
        {
            // The shortcut list that splits the text is filled by the first picker.
            new CtrlSelectSmiley();
        }

        /// <summary>
        /// Sets the text, the limit and both front colours, leaving both back colours unset.
        /// </summary>
        private static TextStyle Style(string text, int maxLen, ColorIndex front1, ColorIndex front2)
        {
            var style = new TextStyle();
            style.setTexte(text);
            style.MaxLen = maxLen;
            style.Couleur1.Front = front1;
            style.Couleur2.Front = front2;
            return style;
        }

        [Fact]
        public void ComposesTheNicknameFromCharactersAndSmileysInItsDecoration()
        {
            var style = new TextStyle();
            style.setTexte("hi 8-) (brb)x");
            // Known shortcuts stay whole as one entry, and every other character gets its own
            // entry.
            Assert.Equal(new[] { "h", "i", " ", "8-)", " ", "(brb)", "x" }, style.Texte.Select(c => c.Char));
            Assert.Equal(new[] { 3, 5 }, Enumerable.Range(0, 7).Where(i => style.Texte[i].IsSmiley));
            // With index 0 the decoration adds nothing.
            Assert.Equal("hi 8-) (brb)x", style.TexteWithDecoration.ToString());

            style.Decoration.SelectedIndex = 2;
            Assert.Equal("¨°o.O hi 8-) (brb)x O.o°¨", style.TexteWithDecoration.ToString());
            // "¨°o.O" (5) + space + the text (13) + space + "O.o°¨" (5) gives 25.
            Assert.Equal(25, style.Length);
            style.Decoration.SelectedIndex = 1;
            Assert.Equal("(¯`·._.·[ hi 8-) (brb)x ]·._.·´¯)", style.TexteWithDecoration.ToString());
            // ToString gives the bare text without the decoration.
            Assert.Equal("hi 8-) (brb)x", style.ToString());
        }

        [Fact]
        public void PlansGradientSegmentsInTheRoomLeftByTheLimit()
        {
            var style = Style("abcdefghij", 40, Red, Blue);
            style.ColoredDit = true;

            // (40 - 10) / 9 = 3 segments of 3, 3 and 4 characters, from red to blue.
            Assert.Equal(3, style.Degrader_NbColor);
            // The leftover characters go to the last segment, 3 + 3 + 4 = 10, and an index past
            // the last segment gives 0.
            Assert.Equal(new[] { 3, 3, 4, 0 }, new[] { 0, 1, 2, 3 }.Select(style.Degrader_ColorBlockSize));
            Assert.Equal(Red.Color, style.Degrader(0).Front.Color);
            // The middle of three segments expects (128, 0, 127), halfway between red and blue.
            Assert.Equal(Color.FromArgb(128, 0, 127), style.Degrader(1).Front.Color);
            Assert.Equal(Blue.Color, style.Degrader(2).Front.Color);
            Assert.True(style.Degrader(1).Back.isDefault);
            // A segment index outside 0 to 2 gives null.
            Assert.Null(style.Degrader(3));
            Assert.Null(style.Degrader(-1));
        }

        [Fact]
        public void StylesAndDitSettingsTakeRoomFromTheClampedLimit()
        {
            var style = Style("abcdefghijklmnopq", 200, Red, Blue);
            // A limit above 128 reads back as 128, and so does a limit of 0.
            Assert.Equal(128, style.MaxLen);
            style.MaxLen = 0;
            Assert.Equal(128, style.MaxLen);

            style.ColoredDit = true;
            style.StyleGras = style.StyleItalic = style.StyleSouligné = style.StyleBarré = true;
            style.RemovedDit = true;
            // Turning RemovedDit on turns ColoredDit off.
            Assert.False(style.ColoredDit);
            // 128 - 4 * 2 - 3 - 2 = 115, and (115 - 17) / 9 = 10: one character more room gives 11.
            Assert.Equal(10, style.Degrader_NbColor);
        }

        [Fact]
        public void ABackGradientWidensTheColourTag()
        {
            var style = Style("abcdefghijklmnop", 128, Red, Blue);
            style.ColoredDit = true;
            style.Couleur1.Back = Blue;
            style.Couleur2.Back = Red;
            // (128 - 16) / 17 = 6 with both sides, (128 - 16) / 10 = 11 with the back alone.
            Assert.Equal(6, style.Degrader_NbColor);
            Assert.Equal(Blue.Color, style.Degrader(0).Back.Color);
            Assert.Equal(Red.Color, style.Degrader(5).Back.Color);

            // With one front colour only, that colour stays on every segment of the back gradient.
            style.Couleur1.Front = ColorIndex.Default;
            Assert.Equal(11, style.Degrader_NbColor);
            // The segment keeps the very ColorIndex instance that was set as the second front
            // colour.
            Assert.Same(Blue, style.Degrader(5).Front);
        }

        [Fact]
        public void SegmentCountIsBoundedByTheTextLengthAndNoSizeLimit()
        {
            var style = Style("ab", 128, Red, Blue);
            // The room would allow more, but there are never more segments than characters.
            Assert.Equal(2, style.Degrader_NbColor);

            style.setTexte("abcdefghij");
            style.NoSizeLimit = true;
            // Without a size limit, ten characters give ten segments of one character each.
            Assert.Equal(10, style.Degrader_NbColor);
            Assert.Equal(1, style.Degrader_ColorBlockSize(9));
            Assert.Equal(0, style.Degrader_ColorBlockSize(10));
        }

        [Fact]
        public void ATextLongerThanTheRoomLeftGetsOneSegment()
        {
            var style = Style("a much longer nickname than the limit allows here", 20, Red, Blue);
            // The 49 characters already pass the limit of 20, so no gradient fits.
            Assert.Equal(1, style.Degrader_NbColor);
            Assert.Same(style.Couleur1, style.Degrader(0));
            // The single segment is Couleur1 itself and covers all 49 characters.
            Assert.Equal(49, style.Degrader_ColorBlockSize(0));
        }

        [Fact]
        public void OnlyTheDefaultColourCountsAsUnset()
        {
            var style = Style("abcdefghij", 128, Red, ColorIndex.Default);
            Assert.True(new ColorText().Front.isDefault && new ColorText().Back.isDefault);
            // The second front colour is the default, so there is no gradient and one segment
            // remains.
            Assert.False(style.isDegradé);
            Assert.Equal(1, style.Degrader_NbColor);
            Assert.Same(style.Couleur1, style.Degrader(0));

            // A transparent custom colour is a colour set by the user.
            style.Couleur2.Front = new ColorIndex(Color.Transparent, ColorIndex.COLOR_PERSO);
            Assert.True(style.isFrontDegradé);
        }
    }
}
