/*
 * Holds one piece of styled text: the raw characters, a copy wrapped by the selected Decoration,
 * two ColorText endpoints, four style flags and a length limit. Text is split into ListCharType
 * items, and each smiley shortcut from CtrlSelectSmiley.ShorcutList becomes a single item. When
 * both endpoints set a front or back color, the text is a gradient. Degrader_NbColor decides how
 * many color segments fit within the usable length, Degrader_ColorBlockSize spreads the characters
 * over those segments, and Degrader computes each segment's color. The decorated copy is rebuilt
 * whenever the text or the decoration selection changes.
 */
using System;
using System.Collections.Generic;

namespace MSN_Pseudo_Couleur
{
    public class TextStyle
    {
        private const int MAX_LEN = 128;
        private const int COLOR_CODE_SIZE = 9;

        private ColorText couleur1;
        private ColorText couleur2;

        private Boolean style_gras;
        private Boolean style_italic;
        private Boolean style_souligné;
        private Boolean style_barré;

        private Boolean coloreddit;
        private Boolean removeddit;

        private Boolean nosizelimit;

        private ListCharType texte;
        private ListCharType textedeco;
        private Decoration decoration;

        /// <summary>
        /// Starts at MAX_LEN and, through MaxLen, stays between 1 and MAX_LEN.
        /// </summary>
        private int maxlen;

        public TextStyle()
        {
            texte = new ListCharType("");
            textedeco = new ListCharType("");
            decoration = new Decoration();
            couleur1 = new ColorText();
            couleur2 = new ColorText();
            maxlen = MAX_LEN;
            // Keeps TexteWithDecoration in step when the decoration selection changes.
            decoration.SelectIndex += new Decoration.SelectIndexDelegate(decoration_SelectIndex);
        }

        #region Color
        public ColorText Couleur1
        {
            get { return couleur1; }
            set { couleur1 = value; }
        }
        public ColorText Couleur2
        {
            get { return couleur2; }
            set { couleur2 = value; }
        }


        #endregion

        #region Style
        public Boolean StyleGras
        {
            get { return style_gras; }
            set { style_gras = value; }
        }
        public Boolean StyleItalic
        {
            get { return style_italic; }
            set { style_italic = value; }
        }
        public Boolean StyleSouligné
        {
            get { return style_souligné; }
            set { style_souligné = value; }
        }
        public Boolean StyleBarré
        {
            get { return style_barré; }
            set { style_barré = value; }
        }
        public Boolean RemovedDit
        {
            get { return removeddit; }
            set
            {
                removeddit = value;
                // Setting RemovedDit to true forces ColoredDit off. ColoredDit's own setter does
                // not check RemovedDit, so a later assignment can turn it back on.
                if (removeddit)
                    ColoredDit = false;
            }
        }
        public Boolean ColoredDit
        {
            get { return coloreddit; }
            set { coloreddit = value; }
        }
        #endregion
        #region Text
        public ListCharType Texte
        {
            get { return texte; }
            set
            {
                // texte and textedeco must change together, so any new way of setting the text
                // must also call UpdateTextDeco.
                texte = value;
                UpdateTextDeco();
            }
        }
        public ListCharType TexteWithDecoration
        {
            get { return textedeco; }
        }
        public void setTexte(String text)
        {
            texte = new ListCharType(text);
            UpdateTextDeco();
        }
        void UpdateTextDeco()
        {
            // A SelectedIndex of 0 or less means no decoration; otherwise the text is wrapped with
            // one space on each side, e.g. "hi" becomes getLeft() + " hi " + getRight(). The whole
            // result is tokenised again, so shortcuts inside the decoration also become smiley
            // items.
            textedeco = new ListCharType((decoration.SelectedIndex > 0 ? decoration.getLeft() + " " : "") + texte.ToString() + (decoration.SelectedIndex > 0 ? " " + decoration.getRight() : ""));
        }
        public int MaxLen
        {
            get { return maxlen; }
            // Values of 0 or less are ignored and larger values are clamped, e.g. 200 becomes 128
            // while 50 stays 50.
            set { if (value > 0) { if (value > TextStyle.MAX_LEN) { maxlen = TextStyle.MAX_LEN; } else maxlen = value; } }
        }

        public Boolean NoSizeLimit
        {
            get { return nosizelimit; }
            set { nosizelimit = value; }
        }

        public class ListCharType : List<CharType>
        {
            /// <summary>
            /// Scans from left to right. At each position the shortcuts are tried in image list
            /// order, and the first match is taken whole, not the longest one; i then skips past
            /// it. If nothing matches, one character is taken. For "a:)b" the items are "a", ":)"
            /// as a smiley, and "b".
            /// </summary>
            public ListCharType(String str)
            {
                for (int i = 0, max = str.Length; i < max; i++)
                {
                    CharType car = new CharType();
                    foreach (String shorcut in CtrlSelectSmiley.ShorcutList)
                    {
                        if (max - i >= shorcut.Length && str.Substring(i, shorcut.Length) == shorcut)
                        {
                            car.IsSmiley = true;
                            car.Char = shorcut;
                            i += shorcut.Length - 1;
                            break;
                        }
                    }
                    if (!car.IsSmiley)
                    {
                        car.Char = str[i].ToString();
                    }
                    this.Add(car);
                }
            }
            public override string ToString()
            {
                String res = "";
                foreach (TextStyle.CharType ct in this)
                    res += ct.Char;
                return res;
            }
        }
        public class CharType
        {
            String car = "";
            Boolean issmiley = false;
            public CharType() { }
            public String Char
            {
                get { return car; }
                set { car = value; }
            }
            public Boolean IsSmiley
            {
                get { return issmiley; }
                set { issmiley = value; }
            }
        }
        #endregion
        #region Decoration
        public Decoration Decoration
        {
            get { return decoration; }
        }
        #endregion

        #region Length

        /// <summary>
        /// Counts characters of the decorated string, so a smiley counts as the length of its
        /// shortcut, e.g. ":)" adds 2.
        /// </summary>
        public int Length
        {
            get
            {
                return TexteWithDecoration.ToString().Length;
            }
        }
        public int Degrader_NbColor
        {
            get
            {
                if (!isDegradé)
                    return 1;
                else
                {
                    int TextLen = Length;
                    if (NoSizeLimit)
                    {
                        return TextLen;
                    }
                    // Each extra color costs BaliseColorSize characters, so the count is the space
                    // left after the text divided by that cost, capped at the text length and
                    // floored at 1. With MaxLen 128, no styles and ColoredDit false, 126
                    // characters are usable and a front-only gradient costs 9. A 20-character text
                    // then gets (126 - 20) / 9 = 11 colors, while a 130-character text goes
                    // negative and falls back to 1.
                    int ColoriageLen = BaliseColorSize();
                    int res = (MaxLenUtilisable() - TextLen) / ColoriageLen;
                    if (res > TextLen)
                    {
                        res = TextLen;
                    }
                    if (res < 1)
                        res = 1;
                    return res;
                }
            }
        }
        public int Degrader_ColorBlockSize(int index)
        {
       
            int nb = Degrader_NbColor;
            if (index < 0 || index >= nb)
                return 0;
            else
            {
                // With no size limit there is one color per character, matching Degrader_NbColor
                // returning the length.
                if (NoSizeLimit)
                    return 1;
                int TextLen = Length;
                // Integer block boundaries split the text into nb nearly equal blocks whose sizes
                // add up to the full length. For length 20 over 11 blocks, index 0 gets 1 and
                // index 1 gets 40 / 11 - 20 / 11 = 2.
                int begin = index * TextLen / nb;
                int len = (index + 1) * TextLen / nb;
                return len - begin;
            }
        }

        #endregion

        public Boolean isDegradé
        {
            get { return isFrontDegradé || isBackDegradé; }
        }
        public Boolean isFrontDegradé
        {
            get { return !Couleur1.Front.isDefault && !Couleur2.Front.isDefault; }
        }
        public Boolean isBackDegradé
        {
            get { return !Couleur1.Back.isDefault && !Couleur2.Back.isDefault; }
        }
        public ColorText Degrader(int numero_segment)
        {
            int nb = Degrader_NbColor;
            if (numero_segment < 0 || numero_segment >= nb )
                return null;
            else if (nb == 1)
            {
                // Returns the Couleur1 instance itself, not a copy; this is also the path taken
                // when the text is not a gradient.
                return Couleur1;
            }
            else
            {
                ColorIndex front;
                // A default endpoint means this side is not a gradient, so the other endpoint's
                // color is used unchanged, even if it is default too. Segment 0 keeps Couleur1's
                // own ColorIndex instead of a COLOR_PERSO copy.
                if (Couleur1.Front.isDefault)
                    front = Couleur2.Front;
                else if (Couleur2.Front.isDefault)
                    front = Couleur1.Front;
                else if (numero_segment == 0)
                    front = couleur1.Front;
                else
                {
                    // Interpolates each channel linearly with truncating integer division, so
                    // segment nb - 1 reaches Couleur2 exactly. Red going from 0 to 255 over nb = 4
                    // gives 0, 85, 170 and 255.
                    int aR = numero_segment * (Couleur2.Front.Color.R - Couleur1.Front.Color.R) / (nb - 1) + Couleur1.Front.Color.R;
                    int aG = numero_segment * (Couleur2.Front.Color.G - Couleur1.Front.Color.G) / (nb - 1) + Couleur1.Front.Color.G;
                    int aB = numero_segment * (Couleur2.Front.Color.B - Couleur1.Front.Color.B) / (nb - 1) + Couleur1.Front.Color.B;
                    front = new ColorIndex(System.Drawing.Color.FromArgb(aR, aG, aB), ColorIndex.COLOR_PERSO);
                }
                ColorIndex back;
                if (Couleur1.Back.isDefault)
                    back = Couleur2.Back;
                else if (Couleur2.Back.isDefault)
                    back = Couleur1.Back;
                else if (numero_segment == 0)
                    back = Couleur1.Back;
                else
                {
                    // Uses the same interpolation as the front, applied to the back colors.
                    int aR = numero_segment * (Couleur2.Back.Color.R - Couleur1.Back.Color.R) / (nb - 1) + Couleur1.Back.Color.R;
                    int aG = numero_segment * (Couleur2.Back.Color.G - Couleur1.Back.Color.G) / (nb - 1) + Couleur1.Back.Color.G;
                    int aB = numero_segment * (Couleur2.Back.Color.B - Couleur1.Back.Color.B) / (nb - 1) + Couleur1.Back.Color.B;
                    back = new ColorIndex(System.Drawing.Color.FromArgb(aR, aG, aB), ColorIndex.COLOR_PERSO);
                }
                return new ColorText(front, back);
            }
        }

        #region Util
        private int MaxLenUtilisable()
        {
            // Subtracts 2 characters for each enabled style, 3 when RemovedDit is set, and 2
            // unless ColoredDit is set. Bold and italic with the other flags off give 128 - 2 - 2
            // - 2 = 122.
            return MaxLen - (StyleGras ? 2 : 0) - (StyleItalic ? 2 : 0) - (StyleSouligné ? 2 : 0) - (StyleBarré ? 2 : 0) - (RemovedDit ? 3 : 0) - (ColoredDit ? 0 : 2);
        }
        private int BaliseColorSize()
        {
            // Costs 9 characters per color change, plus 7 when both front and back are gradients
            // and 1 more whenever the back is. A front-only gradient costs 9, a back-only one 10,
            // and both together 17.
            return TextStyle.COLOR_CODE_SIZE
                + (isFrontDegradé && isBackDegradé ? 7 : 0)
                + (isBackDegradé ? 1 : 0);
        }
        #endregion

        void decoration_SelectIndex(Decoration sender, int Index)
        {
            UpdateTextDeco();
        }

        public override string ToString()
        {
            // Returns the undecorated text; TexteWithDecoration holds the wrapped form.
            return texte.ToString();
        }
    }
    /// <summary>
    /// Pairs a color with an index. Degrader tags interpolated colors with COLOR_PERSO, and
    /// Transparent together with COLOR_DEFAULT marks an unset color.
    /// </summary>
    public class ColorIndex
    {
        public const int COLOR_PERSO = -1;
        public const int COLOR_DEFAULT = -2;
        System.Drawing.Color color;
        int index;
        public ColorIndex(System.Drawing.Color color, int index)
        {
            Color = color;
            Index = index;
        }
        public static ColorIndex Default
        {
            get
            {
                // Builds a new instance on each call, so isDefault compares by value through
                // Equals rather than by reference.
                return new ColorIndex(System.Drawing.Color.Transparent, COLOR_DEFAULT);
            }
        }
        public System.Drawing.Color Color
        {
            get { return color; }
            set { color = value; }
        }
        public int Index
        {
            get { return index; }
            set { index = value; }
        }
        public Boolean isDefault
        {
            get
            {
                return Equals(Default);
            }
        }
        public static bool operator ==(ColorIndex c, ColorIndex c2)
        {
            return c.Equals(c2);
        }
        public static bool operator !=(ColorIndex c, ColorIndex c2)
        {
            return !c.Equals(c2);
        }
        public override bool Equals(object obj)
        {
            if (obj is ColorIndex)
            {
                ColorIndex col = obj as ColorIndex;
                // Two instances are equal only when both Color and Index match; GetHashCode
                // combines the same two fields, so equal values hash alike.
                return col.Color == Color && col.Index == Index;
            }
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            return color.GetHashCode() + index.GetHashCode();
        }
    }
    public class ColorText
    {
        /// <summary>
        /// Both sides start as the default color, so a new ColorText adds no gradient until a side
        /// is set.
        /// </summary>
        private ColorIndex front = ColorIndex.Default;
        private ColorIndex back = ColorIndex.Default;

        public ColorText() { }
        public ColorText(ColorIndex front, ColorIndex back)
        {
            Front = front;
            Back = back;
        }

        public ColorIndex Front
        {
            set { front = value; }
            get { return front; }
        }
        public ColorIndex Back
        {
            set { back = value; }
            get { return back; }
        }
    }
}
