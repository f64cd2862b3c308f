/*
 * Checks how FormattedText reads inline style codes, including MSN-style, IRC control, hex and RGB
 * colours. It checks what each encoder lists in LastErrors when its format cannot carry a feature.
 * It also covers how the HTML, MSN and IRC encoders nest tags and return colours to default, and
 * that sums and clones keep their operands separate. The final test covers how AutoText patterns
 * are rejected or applied to a nickname.
 */
using System.Drawing;
using System.Reflection;
using MSN_Couleur;
using MSN_Couleur.Motif;
using Lantelix.Translation;
using Xunit;

namespace MSNCouleur.Tests
{
    /// <summary>
    /// Typed codes, the encoders' error lists and the predefined style patterns.
    /// </summary>
    public class CodeRulesTests
    {
        public CodeRulesTests()
        {
            // xUnit creates a new instance for every test, so this empty Gui.Run happens before
            // each one.
            Gui.Run(() => { });
        }

        [Fact]
        public void TypedCodesSetTheStyleOfWhatFollows()
        {
            // "·$04,12" gives "a" front 4 and back 12, "·#" makes "b" bold, and "·0" resets, so
            // "c" has the default colour and no bold.
            FormattedText t = new FormattedText("·$04,12a·#b·0c");
            Assert.Equal(3, t.Count);
            Assert.Equal(4, t[0].Style.Front.Index);
            Assert.Equal(12, t[0].Style.Back.Index);
            Assert.True(t[1].Style.Gras);
            Assert.True(t[2].Style.Front.isDefault && !t[2].Style.Gras);

            t = new FormattedText("\u0003" + "4x\u0002y\u0003z·$#00FF00v·$(255,0,0)w");
            Assert.Equal(4, t[0].Style.Front.Index);
            Assert.True(t[1].Style.Gras);
            Assert.True(t[2].Style.Front.isDefault);
            Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), t[3].Style.Front.Color.ToArgb());
            Assert.Equal(ColorIndex.COLOR_PERSO, t[4].Style.Front.Index);
            Assert.Equal(255, t[4].Style.Front.Color.R);
        }

        [Fact]
        public void EncodersListWhatTheirFormatCannotCarry()
        {
            FormattedText plain = new FormattedText("Bob");
            // Unstyled text must produce no error in any registered format, and each Convert
            // replaces the previous LastErrors.
            foreach (IColorCodeGen format in ColorCodeGenList.List)
            {
                format.Convert(plain);
                Assert.Empty(format.LastErrors);
            }

            // The string format drops colours, so one textcolor error is expected and nothing
            // else.
            CCG_String.Inst.Convert(new FormattedText("·$04Bob"));
            Assert.Equal(new string[] { Trans.GetString("ERROR_CODE.textcolor") }, CCG_String.Inst.LastErrors);

            // One text collects several errors: italic, non-ASCII, a smiley, and colour index 16
            // above the IRC maximum of 15, with both numbers filled into the message.
            CCG_IRC.Inst.Convert(new FormattedText("·&♥:)·$16x"));
            Assert.Contains(Trans.GetString("ERROR_CODE.italic"), CCG_IRC.Inst.LastErrors);
            Assert.Contains(Trans.GetString("ERROR_CODE.unicode"), CCG_IRC.Inst.LastErrors);
            Assert.Contains(Trans.GetString("ERROR_CODE.smiley"), CCG_IRC.Inst.LastErrors);
            Assert.Contains(string.Format(Trans.GetString("ERROR_CODE.maxcolor_index"), 16, 15), CCG_IRC.Inst.LastErrors);

            // 130 characters go over the MSN limit of 129. The message reports the actual code
            // length and that limit.
            string code = CCG_MSN.Inst.Convert(new FormattedText(new string('a', 130)));
            Assert.Equal(new string[] { string.Format(Trans.GetString("ERROR_CODE.max_len"), code.Length, 129) }, CCG_MSN.Inst.LastErrors);
        }

        /// <summary>
        /// Arguments alternate text and style, so ("a", s1, "b", s2) gives two characters.
        /// </summary>
        static FormattedText Styled(params object[] chars)
        {
            FormattedText text = new FormattedText();
            for (int i = 0; i < chars.Length; i += 2)
                text.Add(new CharType((string)chars[i], (StyledText)chars[i + 1]));
            return text;
        }

        static StyledText Style(bool bold, bool italic)
        {
            return new StyledText { Gras = bold, Italic = italic };
        }

        [Fact]
        public void TagsStayNestedAndColoursReturnToDefault()
        {
            // Bold is closed before "b" and reopened for "c" so tags stay nested. "<" and "&"
            // become numeric character references.
            Assert.Equal("<span class='msncouleur'><strong><i>a</i></strong><i>b</i><strong><i>c</i></strong>&#60;&#38;</span>",
                CCG_HTML.Inst.Convert(Styled("a", Style(true, true), "b", Style(false, true), "c", Style(true, true), "<", new StyledText(), "&", new StyledText())));

            StyledText colours = new StyledText(new ColorIndex(4), new ColorIndex(12));
            StyledText backOnly = new StyledText(ColorIndex.Default, new ColorIndex(12));
            // A background-only style writes an empty front, "·$,12", and each coloured run ends
            // with "·0".
            Assert.Equal("·$4,12a·0·$,12b·0", CCG_MSN.Inst.Convert(Styled("a", colours, "b", backOnly)));
            Assert.Equal("\u00034,12a\u000F\u000316,12b\u000F", CCG_IRC.Inst.Convert(Styled("a", colours, "b", backOnly)));

            StyledText bold = new StyledText(new ColorIndex(4), ColorIndex.Default) { Gras = true };
            CCG_IRC.Inst.Convert(Styled("a", bold, "b", new StyledText()));
            // Converting must leave the caller's StyledText unchanged.
            Assert.True(bold.Gras);
        }

        [Fact]
        public void SumsAndClonesKeepTheirOperandsApart()
        {
            FormattedText ab = new FormattedText("ab");
            // ab is the left operand of four sums, so none of the results may share characters
            // with ab or with each other.
            FormattedText abc = ab + new FormattedText("c");
            FormattedText abd = ab + new FormattedText("d");
            FormattedText abx = ab + new CharType("x", new StyledText());
            FormattedText aby = ab + new CharType("y", new StyledText());
            Assert.Equal("abc", abc.ToString());
            Assert.Equal("abx", abx.ToString());
            FormattedText abcd = abc + "d!";
            abcd[3].Style.Front = new ColorIndex(4);
            // Recolouring one character of the sum leaves the next character and abc's LastStyle
            // on default, so + copies the styles.
            Assert.True(abcd[4].Style.Front.isDefault && abc.LastStyle.Front.isDefault);

            PaletteCouleurPerso palette = new PaletteCouleurPerso { new ColorIndex(4) };
            PaletteCouleur clone = palette.Clone();
            clone.Add(new ColorIndex(7));
            palette.Add(new ColorIndex(9));
            // The clone keeps its own list: 9 added to the original does not appear, and the
            // clone's second entry is 7.
            Assert.Equal(7, clone[1].Index);

            // A null on the left of == and != must not throw and must compare unequal.
            Assert.False(null == new ColorIndex(4));
            Assert.True(null != new ColorIndex(4));

            ThemeList themes = new ThemeList { new Theme("Animals\\Cats") };
            // Contains matches the whole first segment of "Animals\\Cats", not a prefix such as
            // "Ani".
            Assert.True(themes.Contains("Animals"));
            Assert.False(themes.Contains("Ani"));

            // Calls the private static Add2List by reflection with a CharType of null text; the
            // test only requires that the call does not throw.
            typeof(AtomicElement).GetMethod("Add2List", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(CharType) }, null)
                .Invoke(null, new object[] { new CharType(null, false) });
        }

        [Fact]
        public void AutoTextAppliesItsPatterns()
        {
            // Parse returns null for text with no tag and for the two other patterns shown.
            Assert.Null(AutoText.Parse("no tag", null));
            Assert.Null(AutoText.Parse("{:L:}x{:LETTRE:}", null));
            Assert.Null(AutoText.Parse("{:P:}{:PSEUDO:}{:P:}{:PSEUDO:}", null));

            AutoText letters = AutoText.Parse("{:P:}<{:PSEUDO:}>{:L:}[{:LETTRE:}]{:L:}({:LETTRE:}){:I:}-", null);
            // For "ab c" the letters take the bracket and parenthesis sections as the expected
            // string shows. The space stays bare, "-" separates the items, and the nickname
            // section adds < and >.
            Assert.Equal("<[a]-(b)- -(c)>", letters.Text("ab c").ToString());

            FormattedText gradient = AutoText.Parse("{:P:}{:PSEUDO:}{:D:}·$04{:TEXT:}{:D:}·$02{:TEXT:}", null).Text("abcdef");
            Assert.Equal("abcdef", gradient.ToString());
            // Two {:D:} sections split "abcdef" in half, so "c" (index 2) takes colour 4 and "d"
            // (index 3) takes colour 2.
            Assert.Equal(4, gradient[2].Style.Front.Index);
            Assert.Equal(2, gradient[3].Style.Front.Index);
        }
    }
}
