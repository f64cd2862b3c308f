/*
 * Base of the color alternation modes. Each mode decides, position by position, when its
 * ColorOrder moves to the next color, and ColorNext applies that order's current color to a
 * character.
 */
using System.Collections.Generic;

namespace MSN_Couleur
{
    public abstract class AlternColor
    {
        protected ColorOrder ordre;
        public abstract string Name { get; }
       

        /// <summary>
        /// Builds a new list with fresh instances on every read, so each mode's Ordre must be set
        /// after taking it.
        /// </summary>
        public static List<AlternColor> AlternColorDispo
        {
            get
            {
                List<AlternColor> alts = new List<AlternColor>();
                alts.Add(new AlternColorLettre());
                alts.Add(new AlternColorMot());
                alts.Add(new AlternColorEtire());
                return alts;
            }
        }

        public ColorOrder Ordre { get { return ordre; } set { ordre =   value; } }
      
        public AlternColor()
        { }

        /// <summary>
        /// For a non-smiley character, replaces its style with a shallow copy of defaut when one is
        /// given. It then sets the text color to the order's current color, if there is one. Ordre
        /// must be set first. Smileys keep their style and give null.
        /// </summary>
        public virtual ColorIndex ColorNext(CharType c,StyledText defaut)
        {
            if (!c.IsSmiley)
            {
                if (defaut!=null)
                    c.Style = defaut.CloneMe();
                if (Ordre.CurrentColor != null)
                    c.Style.Front = Ordre.CurrentColor;

                return c.Style.Front;

            }
            return null;
        }

       

        public abstract ColorIndex ColorNext(FormattedText text, int position, StyledText defaut);
        

        public virtual void Reset()
        { if (ordre != null) ordre.Reset(); }

        public override string ToString()
        {
            return Name;
        }
    }
}
