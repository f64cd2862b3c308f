using System;

namespace MSN_Couleur
{
    /// <summary>
    /// Changes colour once per word: the next colour is taken on the first blank or smiley after a
    /// letter.
    /// </summary>
    public class AlternColorMot : AlternColor
    {
        bool changecolor = true;//change de couleur à la prochaine lettre

        #region public AlternColorMot()
        public AlternColorMot()
        {
        }
        #endregion

        public override string Name
        {
            get
            {
                return Lantelix.Translation.Trans.GetString("AltColWord");
            }
        }

        public override ColorIndex ColorNext(FormattedText text, int position, StyledText defaut)
        {
            CharType c = text[position];
            // A null Char throws here.
            if (c.IsSmiley || c.Char.Trim() == "")
            {
                if (!changecolor)
                {
                    Ordre.NextColor();//voir couleur après le ' '
                    changecolor = true;//une lettre pour changer de couleur
                }
            }
            else
                changecolor = false;//une même couleur
            return ColorNext(c, defaut);
        }
    }
}
