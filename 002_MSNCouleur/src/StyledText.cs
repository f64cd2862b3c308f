/*
 * Describes one character's style: text and background colors plus bold, italic, underline and
 * strike flags. Copies are shallow, so a clone shares its ColorIndex objects with the original
 * until Front or Back is reassigned.
 */
using System;

namespace MSN_Couleur
{
        public class StyledText : ICloneable
        {
            private ColorIndex front = ColorIndex.Default;
            private ColorIndex back = ColorIndex.Default;

            bool gras, italic, souligné, barré;

            #region public ATTRIBUTES
            
            public bool Gras
            {
                get
                { return gras; }
                set
                { gras = value; }
            }

            public bool Italic
            {
                get
                { return italic; }
                set
                { italic = value; }
            }

            public bool Souligné
            {
                get
                { return souligné; }
                set
                { souligné = value; }
            }

            public bool Barré
            {
                get
                { return barré; }
                set
                { barré = value; }
            }

            #endregion


            #region constr
            public StyledText()
            {
                // Front keeps the default index but with Black instead of Transparent, so it does
                // not equal ColorIndex.Default, while Back does.
                front.Color = System.Drawing.Color.Black; 
            }

            /// <summary>
            /// The defaults from the field initializers are created first and then replaced.
            /// </summary>
            public StyledText(ColorIndex front, ColorIndex back)
            {
                Front = front;
                Back = back;
            }
            #endregion


            #region getter / setter

            public ColorIndex Front { get { return front; } set { front = value; } }

            public ColorIndex Back { get { return back; } set { back = value; } }

            #endregion

            public object Clone()
            {
                return this.MemberwiseClone();
            }

            public StyledText CloneMe()
            {
                return (StyledText)MemberwiseClone();
            }

            public System.Drawing.FontStyle ToFont()
            {
                // The flags add up to System.Drawing.FontStyle bits: bold and underline give 1 + 4
                // = 5, which is Bold|Underline.
                return (System.Drawing.FontStyle)((Gras?1:0) + (Italic?2:0)+ (Souligné?4:0)+ (Barré?8:0));
            }

            /// <summary>
            /// Copies the four flags only; colors stay as they are.
            /// </summary>
            public void SetTextStyle(StyledText clone)
            {
                Gras = clone.Gras;
                Italic = clone.Italic;
                Souligné = clone.Souligné;
                Barré = clone.Barré;
            }
        }   
}
