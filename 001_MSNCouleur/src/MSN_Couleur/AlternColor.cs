/*
 * Chooses, character by character, when a colour sequence moves on to its next colour. Each
 * subclass decides in ColorNext(text, position, defaut) whether to call Ordre.NextColor, then
 * defers to the base ColorNext, which copies the default style onto the character and sets its
 * front colour to the current one. Subclasses keep state between calls, so a text must be walked
 * in order from its first character.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Belretec;

namespace MSN_Couleur
{
    public abstract class AlternColor
    {
        /// <summary>
        /// Returns fresh instances on each read, so each caller gets its own position state.
        /// </summary>
        public static List<AlternColor> AlternColorDispo
        {
            get
            {
                return new List<AlternColor>()
                    {
                        new AlternColorLettre(),
                        new AlternColorMot(),
                        new AlternColorEtire()
                    };
            }
        }

        public abstract string Name { get; }

        protected ColorOrder ordre = null;
        public ColorOrder Ordre
        {
            get { return ordre; }
            set { ordre = value; }
        }
        
        public abstract ColorIndex ColorNext(FormattedText text, int position, StyledText defaut);

        /// <summary>
        /// Ordre must be set before calling. Smileys are left untouched and yield null; other
        /// characters get a clone of defaut when one is given, so later changes to one character's
        /// style do not reach the others.
        /// </summary>
        public virtual ColorIndex ColorNext(CharType c, StyledText defaut)
        {
            if (!c.IsSmiley)
            {
                if (defaut != null)
                    c.Style = defaut.CloneMe();

                if (Ordre.CurrentColor != null)
                    c.Style.Front = Ordre.CurrentColor;

                return c.Style.Front;
            }
            return null;
        }

        public virtual void Reset()
        {
            if (ordre != null)
                ordre.Reset();
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class AlternColorLettre : AlternColor
    {
        public override string Name
        {
            get
            {
                return Lantelix.Translation.Trans.GetString("AltColLetter");
            }
        }

        public override ColorIndex ColorNext(FormattedText text, int position, StyledText defaut)
        {
            CharType c = text[position];
            // Advances before each visible character, so blanks and smileys reuse the colour of
            // the letter before them.
            if (!c.IsSmiley && !(c.Char.Trim() == ""))
            {
                Ordre.NextColor();
            }

            return ColorNext(c, defaut);
        }
    }


    public class AlternColorMot : AlternColor
    {
        public override string Name
        {
            get
            {
                return Lantelix.Translation.Trans.GetString("AltColWord");
            }
        }

        bool changecolor = true;
        public override ColorIndex ColorNext(FormattedText text, int position, StyledText defaut)
        {
            CharType c = text[position];
            // changecolor records that a run of blanks has already advanced. For "hi you" the
            // colour advances once at the space, which itself takes the new colour, and "you"
            // keeps it.
            if (c.IsSmiley || c.Char.Trim() == "")
            {
                if (!changecolor)
                {
                    Ordre.NextColor();
                    changecolor = true;
                }
            }
            else
            {
                changecolor = false;
            }
            return ColorNext(c, defaut);
        }
    }

    public class AlternColorEtire : AlternColor
    {
        public override string Name
        {
            get
            {
                return Lantelix.Translation.Trans.GetString("AltColStrech");
            }
        }

        int index_color = -1;
        public override ColorIndex ColorNext(FormattedText text, int position, StyledText defaut)
        {
            // Maps position to one of Palette.Count equal bands, multiplying before the integer
            // division: with 3 colours and 6 characters, positions 0-1, 2-3 and 4-5 fall in bands
            // 0, 1 and 2, and index_color starting at -1 makes the first character advance too.
            int index = Ordre.Palette.Count * position / text.Count;
            if (index_color != index)
            {
                Ordre.NextColor();
                index_color = index;
            }
            return ColorNext(text[position], defaut);
        }
    }
}
