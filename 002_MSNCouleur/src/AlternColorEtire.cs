namespace MSN_Couleur
{
    //Mode de changement de couleur d'Excel
    public class AlternColorEtire : AlternColor
    {
        int index_color = -1;//Numero de la grande couleur à appliquer

        #region public AlternColorEtire()
        public AlternColorEtire()
        {
        }
        #endregion

        public override string Name
        {
            get
            {
                return Lantelix.Translation.Trans.GetString("AltColStrech");
            }
        }

        public override ColorIndex ColorNext(FormattedText text, int position, StyledText defaut)
        {
            //Position du passage à la grande couleur suivante
            int frontieresegment = (Ordre.Palette.Count * position) / text.Count;

            //Si on passe à la grande couleur suivante
            if (index_color != frontieresegment)
            {
                // Moves one colour only, so a jump of more than one segment still advances by a
                // single colour.
                Ordre.NextColor();//nouvelle grande couleur
                index_color = frontieresegment;//fin du segment
            }

            return ColorNext(text[position], defaut);
        }
    }
}
