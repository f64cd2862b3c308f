/*
 * Builds a decorated pseudo in which each visible letter can be wrapped by a left and a right
 * character, and consecutive characters can be separated by a middle character, each part with its
 * own style. Every public setter stores its value and then calls Update. UpdateFormatted does the
 * work: it runs Pseudo through Leet.Conv, prepares per-call copies of the left, middle and right
 * styles, walks the characters once, adds the decoration and assigns Formatted. Defined3D and
 * Defined3DChar hold static preset tables of colour sets and wrapper characters, built once by
 * their static constructors, and their plain properties do not call Update.
 */
using System;

namespace MSN_Couleur
{
    public class SF_3D : AStyleFactory
    {
        #region Fields
        /// <summary>
        /// This is the style given to every letter of the pseudo. When the unification flags are
        /// on, it is also the source of the background and text style of the wrappers.
        /// </summary>
        StyledText colortext = new StyledText();
        /// <summary>
        /// Holds the configured style of the left wrapper. UpdateFormatted never modifies it
        /// directly and works on a CloneMe result instead.
        /// </summary>
        StyledText colorleft = new StyledText();
        /// <summary>
        /// Holds the configured style of the right wrapper, which UpdateFormatted copies through
        /// CloneMe like the left one.
        /// </summary>
        StyledText colorright = new StyledText();
        /// <summary>
        /// Holds the configured style of the middle separator, which is also copied through CloneMe
        /// before use.
        /// </summary>
        StyledText colormiddle = new StyledText();
        StyledText colordeco = new StyledText();
        /// <summary>
        /// When this flag is true, the three wrapper styles take the background of colortext, so
        /// the letters and their wrappers share one background.
        /// </summary>
        bool unikback = true;
        /// <summary>
        /// When this flag is true, the three wrapper styles receive SetTextStyle from colortext.
        /// When it is false, they keep their own text style.
        /// </summary>
        bool unikstyle = true;
        /// <summary>
        /// An empty string means that no left character is inserted.
        /// </summary>
        string char_left = "";
        /// <summary>
        /// An empty string means that no right character is inserted.
        /// </summary>
        string char_right = "";
        /// <summary>
        /// An empty string means that no separator is inserted between characters.
        /// </summary>
        string char_middle = "";
        #endregion

        #region Properties

        /// <summary>
        /// The getter is private, so these styles can be set from outside but not read back. Each
        /// setter calls Update right after storing the value, so setting several properties in a
        /// row calls Update once for each of them.
        /// </summary>
        public StyledText ColorText
        {
            private get
            {
                return colortext;
            }
            set
            {
                colortext=value;
                Update();
            }
        }

        public StyledText ColorLeft
        {
            private get
            {
                return colorleft;
            }
            set
            {
                colorleft=value;
                Update();
            }
        }

        public StyledText ColorRight
        {
            private get
            {
                return colorright;
            }
            set
            {
                colorright=value;
                Update();
            }
        }

        public StyledText ColorMiddle
        {
            private get
            {
                return colormiddle;
            }
            set
            {
                colormiddle=value;
                Update();
            }
        }

        public StyledText ColorDeco
        {
            private get
            {
                return colordeco;
            }
            set
            {
                colordeco=value;
                Update();
            }
        }
        
        /// <summary>
        /// Changing this flag calls Update, like every other setter.
        /// </summary>
        public bool UnikBack
        {
            get
            {
                return unikback;
            }
            set
            {
                unikback=value;
                Update();
            }
        }

        public bool UnikStyle
        {
            get
            {
                return unikstyle;
            }
            set
            {
                unikstyle=value;
                Update();
            }
        }

        /// <summary>
        /// The setter stores the string as given, and only the empty string is treated as no left
        /// character.
        /// </summary>
        public string CharLeft
        {
            get
            {
                return char_left;
            }
            set
            {
                char_left=value;
                Update();
            }
        }

        public string CharRight
        {
            get
            {
                return char_right;
            }
            set
            {
                char_right=value;
                Update();
            }
        }

        public string CharMiddle
        {
            get
            {
                return char_middle;
            }
            set
            {
                char_middle=value;
                Update();
            }
        }
        #endregion

        /// <summary>
        /// The output is rebuilt from Pseudo on every call, so nothing from a previous Formatted
        /// value carries over. Worked example with left "(", right ")" and middle "|": the pseudo
        /// "ab" becomes "(a)|(b)". The pseudo "a b" becomes "(a)| |(b)", because the space still
        /// gets a separator before and after it but gets no wrappers.
        /// </summary>
        protected override void UpdateFormatted()
        {
            // Leet.Conv produces the FormattedText that is walked below. Its CharType objects are
            // restyled and put into the result as they are.
            FormattedText newformatpseudo = Leet.Conv(Pseudo);
            FormattedText result = new FormattedText();
            
            //Style du caractère
            StyledText mleft = colorleft.CloneMe();
            StyledText mmiddle = colormiddle.CloneMe();
            StyledText mright = colorright.CloneMe();

            //Unification du fond
            if(unikback)
            {
                // All three wrappers get the background of colortext, whatever background they
                // were given.
                mleft.Back=colortext.Back;
                mmiddle.Back=colortext.Back;
                mright.Back=colortext.Back;
            }

            //Unification du style du caractère
            if(unikstyle)
            {
                // The same SetTextStyle call is made for all three parts, so they stay consistent
                // with one another.
                mleft.SetTextStyle(colortext);
                mmiddle.SetTextStyle(colortext);
                mright.SetTextStyle(colortext);
            }

            // The first character gets no separator before it, so the separators only appear
            // between characters and never at the start.
            bool first=false;
            foreach (CharType car in newformatpseudo)
            {
                //Caractère du milieu
                if (!first)
                    first = true;
                else
                {
                    // The middle character is added before the current character, whether or not
                    // that character is visible.
                    if (char_middle != "")
                        result.Add(new CharType(char_middle, mmiddle));
                }

                //Couleur des caractères
                if (!car.IsSmiley && car.Char != null && car.Char != "" && car.Char != " ")
                {
                    //Caractère de gauche
                    if (char_left != "")
                        result.Add(new CharType(char_left, mleft));

                    //Lettre
                    car.Style = colortext;
                    // The same colortext reference is assigned to every letter, so all letters
                    // share one StyledText object.
                    result.Add(car);

                    //Caractère de droite
                    if (char_right != "")
                        result.Add(new CharType(char_right, mright));
                }
                else
                {
                    // Unwrapped characters, including smileys, also receive colortext as their
                    // style.
                    car.Style = colortext;
                    result.Add(car);
                }
            }

            //Décoration
            if(Decoration!=null)
            {
                // With fusion, a new non-fusion DecorationColor is made that keeps the decoration
                // text but uses ColorText as its style, so the decoration matches the letters. The
                // stored Decoration is left as it is.
                if(Decoration.FusionStyle)
                {
                    result=AddStyledDeco(result, new DecorationColor(Decoration.Text,ColorText,false));
                }
                else
                    result=AddStyledDeco(result, Decoration);
            }
            // Formatted is assigned only once, at the end, with the fully built result.
            Formatted=result;
        }
    }

    /// <summary>
    /// Describes a named 3D colour preset with its three flags and five styles. Unlike SF_3D, its
    /// setters only store values and trigger nothing.
    /// </summary>
    public class Defined3D
    {
        public const int DEFAULT_IDX = 4;

        #region Fields
        private StyledText colortext = new StyledText();
        private StyledText colorleft = new StyledText();
        private StyledText colorright = new StyledText();
        private StyledText colormiddle = new StyledText();
        private StyledText colordeco = new StyledText();
        private bool decodegrade = true;
        private bool unikback = true;
        private bool unikstyle = true;
        /// <summary>
        /// This is the preset's name string, which the constructor sets and the public getter
        /// returns. The setter is private.
        /// </summary>
        private string name = "";
        #endregion

        #region Properties
        public string Name
        {
            get
            {
                return name;
            }
            private set
            {
                name = value;
            }
        }

        public StyledText ColorText
        {
            get
            {
                return colortext;
            }
            set
            {
                colortext = value;
            }
        }

        public StyledText ColorLeft
        {
            get
            {
                return colorleft;
            }
            set
            {
                colorleft = value;
            }
        }

        public StyledText ColorRight
        {
            get
            {
                return colorright;
            }
            set
            {
                colorright = value;
            }
        }

        public StyledText ColorMiddle
        {
            get
            {
                return colormiddle;
            }
            set
            {
                colormiddle = value;
            }
        }

        public StyledText ColorDeco
        {
            get
            {
                return colordeco;
            }
            set
            {
                colordeco = value;
            }
        }
        
        public bool DecoDegrade
        {
            get
            {
                return decodegrade;
            }
            set
            {
                decodegrade = value;
            }
        }

        public bool UnikBack
        {
            get
            {
                return unikback;
            }
            set
            {
                unikback = value;
            }
        }

        public bool UnikStyle
        {
            get
            {
                return unikstyle;
            }
            set
            {
                unikstyle = value;
            }
        }
        #endregion

        /// <summary>
        /// The parameter order is left, right, middle, text, deco, which differs from the order in
        /// which the fields are declared. New list entries must follow this constructor order.
        /// </summary>
        public Defined3D(string name, bool decodegrade, bool unikback, bool unikstyle,
            StyledText colorleft, StyledText colorright, StyledText colormiddle, StyledText colortext, StyledText colordeco)
        {
            this.name = name;

            this.decodegrade = decodegrade;
            this.unikback = unikback;
            this.unikstyle = unikstyle;

            this.colorleft = colorleft;
            this.colorright = colorright;
            this.colormiddle = colormiddle;
            this.colortext = colortext;
            this.colordeco = colordeco;
        }

        //liste des effets disponibles
        public static System.Collections.Generic.List<Defined3D> lst3D;

        //liste des effets disponibles
        static Defined3D()
        {
            // Each preset's position in this list comes from the order of the Add calls, so
            // inserting an entry moves the positions of all the entries after it.
            lst3D = new System.Collections.Generic.List<Defined3D>();

            // The first preset uses COLOR_DEFAULT for every part, the same value used for the
            // unset planes of the other presets.
            lst3D.Add(new Defined3D("D3D_DEFAULT",              true, true, true,
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))));

            // Every coloured preset follows the same pattern. The left part has front index 0, the
            // right part has a preset-specific front index, the middle and deco parts are fully
            // COLOR_DEFAULT, the text part has its own front and back, and all three flags are
            // true.
            lst3D.Add(new Defined3D("D3D_GRAY",                 true,true,true,
                                    new StyledText(new ColorIndex(0), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(14), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT),  new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(1), new ColorIndex(15)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))));

            lst3D.Add(new Defined3D("D3D_ORANGE",               true,true,true,
                                    new StyledText(new ColorIndex(0), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(45), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT),  new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(7), new ColorIndex(18)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))));

            lst3D.Add(new Defined3D("D3D_RED",                  true,true,true,
                                    new StyledText(new ColorIndex(0), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(55), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT),  new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(4), new ColorIndex(19)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))));

            lst3D.Add(new Defined3D("D3D_PINK",                 true,true,true,
                                    new StyledText(new ColorIndex(0), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(47), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT),  new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(13), new ColorIndex(20)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))));

            lst3D.Add(new Defined3D("D3D_BLUE",                 true,true,true,
                                    new StyledText(new ColorIndex(0), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(57),new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT),  new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(12), new ColorIndex(21)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))));

            lst3D.Add(new Defined3D("D3D_GREEN",                 true,true,true,
                                    new StyledText(new ColorIndex(0), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(59),new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT),  new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(50), new ColorIndex(23)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))));

            lst3D.Add(new Defined3D("D3D_YELLOW",               true,true,true,
                                    new StyledText(new ColorIndex(0), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(60),new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT),  new ColorIndex(ColorIndex.COLOR_DEFAULT)),
                                    new StyledText(new ColorIndex(51), new ColorIndex(24)),
                                    new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))));
        }
    }

    /// <summary>
    /// Describes a preset of left, right and middle wrapper characters for SF_3D.
    /// </summary>
    public class Defined3DChar
    {
        #region DEFAULT_IDX
        public const int DEFAULT_IDX = 8;
        #endregion

        #region Fields
        private string char_left = "";
        private string char_right = "";
        private string char_middle = "";
        private string name = "";
        #endregion

        #region Properties
        /// <summary>
        /// The getter returns a preview built from the characters, not the name passed to the
        /// constructor. It gives left + "x" + right, and when a middle character is set, that
        /// preview repeated on each side of it. For example, "(" and ")" give "(x)", while "╱", "╲"
        /// and "╳" give "╱x╲╳╱x╲".
        /// </summary>
        public string Name
        {
            get
            {
                string ret = char_left + "x" + char_right;
                if (string.IsNullOrEmpty(char_middle))
                {
                    return ret;
                }
                else
                {
                    return ret + char_middle + ret;
                }

            }
            private set
            {
                name = value;
            }
        }

        public string CharLeft
        {
            get
            {
                return char_left;
            }
            set
            {
                char_left = value;
            }
        }

        public string CharRight
        {
            get
            {
                return char_right;
            }
            set
            {
                char_right = value;
            }
        }

        public string CharMiddle
        {
            get
            {
                return char_middle;
            }
            set
            {
                char_middle = value;
            }
        }
        #endregion

        /// <summary>
        /// The characters are stored as given, and an empty string means that the part is not
        /// inserted.
        /// </summary>
        public Defined3DChar(string name, string char_left, string char_right, string char_middle)
        {
            this.name = name;
            this.char_left = char_left;
            this.char_right = char_right;
            this.char_middle = char_middle;
        }

        //liste des caractères pour les effets disponibles
        public static System.Collections.Generic.List<Defined3DChar> lst3D;

        //liste des caractères pour les effets disponibles
        static Defined3DChar()
        {
            lst3D = new System.Collections.Generic.List<Defined3DChar>();

            // The empty entry adds no wrappers at all, and its Name preview is just "x".
            lst3D.Add(new Defined3DChar("D3D_CH_EMPTY", "", "", ""));
            lst3D.Add(new Defined3DChar("D3D_CH_PARENTHESE", "(", ")", ""));
            lst3D.Add(new Defined3DChar("D3D_CH_CROCHET", "[", "]", ""));
            lst3D.Add(new Defined3DChar("D3D_CH_ACCOLADE", "{", "}", ""));
            lst3D.Add(new Defined3DChar("D3D_CH_CHEVRON", "<", ">", ""));
            lst3D.Add(new Defined3DChar("D3D_CH_SLASH", "/", "\\", ""));
            lst3D.Add(new Defined3DChar("D3D_CH_CROCHET2", "〔", "〕", ""));
            lst3D.Add(new Defined3DChar("D3D_CH_CHEVRON2", "〈", "〉", ""));
            lst3D.Add(new Defined3DChar("D3D_CH_DEMICROCHET", "「", "」", ""));
            lst3D.Add(new Defined3DChar("D3D_CH_DBLCHEVRON", "《", "》", ""));
            lst3D.Add(new Defined3DChar("D3D_CH_PARENTHESE2", "（", "）", ""));
            // This is the only entry that sets a middle separator.
            lst3D.Add(new Defined3DChar("D3D_CH_SLASH2", "╱", "╲", "╳"));
            lst3D.Add(new Defined3DChar("D3D_CH_SLASH3", "／", "＼", ""));
            lst3D.Add(new Defined3DChar("D3D_CH_ACCOLADE2", "｛", "｝", ""));
            lst3D.Add(new Defined3DChar("D3D_CH_INTEGRAL", "⌠", "⌡", ""));
            lst3D.Add(new Defined3DChar("D3D_CH_R", "⺁", "⺄", ""));
        }
    }
}
