/*
 * Colours a pseudo as a gradient between two styles. UpdateFormatted runs Pseudo through Leet.Conv
 * and picks a segment count, either one segment per letter, a fixed NbColor, or a count fitted so
 * that the MSN code of the pseudo plus suffixe stays within MaxLen. ColoredPseudo splits the
 * letters into that many segments and gives each segment the style from getColorIndex. Every
 * setter calls Update, and LastNbColor reports the count that was finally used.
 */
using System;

namespace MSN_Couleur
{
    //Mélange des couleurs
    public class SF_Dégradé : AStyleFactory
    {
        #region Fields
        StyledText color1=new StyledText();
        StyledText color2=new StyledText();
        StyledText colordeco=new StyledText();
        /// <summary>
        /// This limit applies to the length of the MSN code for the pseudo plus suffixe, as
        /// measured by PseudoLength, and not to the number of letters.
        /// </summary>
        int maxlen = Config.MAX_LEN;
        /// <summary>
        /// When this flag is true, the count is -1, which ColoredPseudo turns into one segment per
        /// letter, and no length fitting is done. It takes precedence over enablenbcolor.
        /// </summary>
        bool enablenomaxlen = false;
        /// <summary>
        /// This count is used only when enablenbcolor is true and enablenomaxlen is false.
        /// </summary>
        int nbcolor = Config.DEFAULT_NB_COLOR;
        bool enablenbcolor = false;
        bool decodegrade = true;
        int last_nbcolor;
        #endregion

        #region Properties
        public StyledText Color1
        {
            private get
            {
                return color1;
            }
            set
            {
                color1 = value;
                Update();
            }
        }

        public StyledText Color2
        {
            private get
            {
                return color2;
            }
            set
            {
                color2 = value;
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

        public int MaxLen
        {
            get
            {
                return maxlen;
            }
            set
            {
                maxlen = value;
                Update();
            }
        }

        public int NbColor
        {
            get
            {
                return nbcolor;
            }
            set
            {
                nbcolor = value;
                Update();
            }
        }

        public bool EnableNoMaxLen
        {
            get
            {
                return enablenomaxlen;
            }
            set
            {
                enablenomaxlen = value;
                Update();
            }
        }

        public bool EnableNbColor
        {
            get
            {
                return enablenbcolor;
            }
            set
            {
                enablenbcolor = value;
                Update();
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
                Update();
            }
        }

        /// <summary>
        /// Holds the segment count from the last UpdateFormatted. It is -1 when EnableNoMaxLen is
        /// set, because that path never fits a count.
        /// </summary>
        public int LastNbColor
        {
            get
            {
                return last_nbcolor;
            }
            private set
            {
                last_nbcolor=value;
            }
        }
#endregion

        protected override void UpdateFormatted()
        {
            int nbcolornew;

            FormattedText newformatpseudo = Leet.Conv(Pseudo);

            // Local copies are used here so that the default substitution below does not touch
            // Color1 or Color2.
            ColorIndex front1 = Color1.Front;
            ColorIndex front2 = Color2.Front;
            ColorIndex back1 = Color1.Back;
            ColorIndex back2 = Color2.Back;

            //Si une des couleurs est Default, on les remplace par la couleur non Default
            if(front1.isDefault) front1=front2;
            else if(front2.isDefault) front2=front1;
            // If only one end is default, both ends use the other colour, so that plane gets a
            // single fixed colour. If both ends are default, the plane stays default.
            if(back1.isDefault) back1=back2;
            else if(back2.isDefault) back2=back1;

            //S'il n'y a pas de contraintes
            if(EnableNoMaxLen)
                nbcolornew=-1;
            //S'il y a une contrainte sur le nombre de segmens de couleurs
            else if(EnableNbColor)
                nbcolornew=NbColor;
            else
            {
                //Calcul du groupe de couleurs
                int sum,maxtextlen,decolen,newtextlen;
                // First estimate of the count. A plane that varies is charged 8 characters per
                // segment, and a fixed plane is charged 8 characters once by lowering the budget.
                // For example, with a budget of 100, a varying front, a default back, no
                // decoration and 10 letters, sum is 8 and the estimate is (100-10)/8 = 11.
                // ColoredPseudo later clamps that to 10.
                sum=0;
                maxtextlen=maxlen;
                //Couleur d'avant plan : variable par segment, ou fixe une seule fois
                if(!front1.isDefault)
                {
                    if(front1!=front2)
                        sum+=8;
                    else
                        maxtextlen-=8;
                }
                //Couleur d'arrière plan : variable par segment, ou fixe une seule fois
                if(!back1.isDefault)
                {
                    if(back1!=back2)
                        sum+=8;
                    else
                        maxtextlen-=8;
                }

                //Couleurs d'avant et d'arrière et texte des decos
                decolen=0;
                // Non-default decoration colours cost 8 characters each, and the decoration texts
                // cost their string length.
                if(Decoration!=null)
                {
                    if(!Decoration.Style.Front.isDefault)
                        decolen+=8;
                    if(!Decoration.Style.Back.isDefault)
                        decolen+=8;
                    if(Decoration.Text!=null)
                    {
                        if(Decoration.Text.Before!=null) decolen+=Decoration.Text.Before.ToString().Length;
                        if(Decoration.Text.After!=null) decolen+=Decoration.Text.After.ToString().Length;
                    }
                }

                //Mm si pas de couleurs, il y a toujours une couleur sur chaque lettre.
                if(sum==0)
                    sum=1;

                //Calcul du nombre de couleurs maxi possible
                maxtextlen-=decolen;

                //Calcul du nombre de segments possibles en restant sous la taille Maxi
                newtextlen=newformatpseudo.Count;
                // This is integer division, and a budget that is too small for even one segment is
                // forced up to 1.
                nbcolornew=(maxtextlen-newtextlen)/sum;
                if(nbcolornew<=0)
                    nbcolornew=1;
            }

            // Every candidate below is rebuilt from this same source text with a different count.
            FormattedText colored_pseudo = newformatpseudo;
            newformatpseudo=ColoredPseudo(nbcolornew, colored_pseudo, front1, front2, back1, back2);

            if(!EnableNbColor && !EnableNoMaxLen)
            {
                FormattedText nextpseudo = newformatpseudo;

                //Ajout de segments tant que la taille Maxi n'est pas atteinte
                while (PseudoLength(nextpseudo) < MaxLen && nbcolornew < nextpseudo.Count)
                {
                    newformatpseudo = nextpseudo;
                    nextpseudo = ColoredPseudo(++nbcolornew, colored_pseudo, front1, front2, back1, back2);
                }

                // If the loop never ran, the estimate may already be too long, so the count
                // shrinks one step at a time, but never below 1.
                if (object.ReferenceEquals(nextpseudo, newformatpseudo))
                {
                    while (PseudoLength(newformatpseudo) > MaxLen && nbcolornew > 1)
                    {
                        newformatpseudo = ColoredPseudo(--nbcolornew, colored_pseudo, front1, front2, back1, back2);
                    }
                }
                else if (PseudoLength(nextpseudo) <= MaxLen)
                {
                    newformatpseudo = nextpseudo;
                }
                else
                    nbcolornew--;
            }

            LastNbColor = nbcolornew;
            Formatted=newformatpseudo;
        }

        /// <summary>
        /// Measures a candidate by generating its MSN code with suffixe appended, so the length
        /// limit includes the code that the colours add.
        /// </summary>
        int PseudoLength(FormattedText pseudo)
        {
            return CCG_MSN.Inst.Convert(pseudo + suffixe).Length;
        }

        /// <summary>
        /// Assigns Style on each CharType of the text being coloured, after any fused decoration
        /// text has been joined. The segment styles come from getColorIndex, which always takes its
        /// end colours from the local copies.
        /// </summary>
        FormattedText ColoredPseudo(int nbcolor, FormattedText newformatpseudo, ColorIndex cfront1, ColorIndex cfront2, ColorIndex cback1, ColorIndex cback2)
        {
            //Si la déco est en dégradé
            if(Decoration!=null && Decoration.FusionStyle)
                newformatpseudo=Decoration.Text.Text(newformatpseudo);

            //Min(nombre de segments,taille du pseudo)
            if(nbcolor<0)//pas de contrainte=>1 segment par lettre
                nbcolor=newformatpseudo.Count;
            else nbcolor=Math.Min(nbcolor,newformatpseudo.Count);

            //Calcul du nombre de lettres par segment
            float letterspersegment=(float)newformatpseudo.Count/nbcolor;

            float lastseglim=0;
            int cpt=0;//Numero du segment de couleur
            int letternum=0;//index de la lettre dans le pseudo

            StyledText color = null;

            for (;letternum<newformatpseudo.Count;letternum++)
            {
                // A new segment starts at the first letter whose index reaches the running
                // boundary, and the boundary then advances by one step.
                if (letternum >= lastseglim)
                {
                    //Couleurs de début et de fin du segment
                    color = getColorIndex(cpt, nbcolor, cfront1, cfront2, cback1, cback2);
                    lastseglim += letterspersegment;
                    cpt++;
                }
                // All letters in a segment share the same StyledText object.
                newformatpseudo[letternum].Style = color;
            }

            // Without fusion, the decoration is added after colouring and keeps its own style.
            if (Decoration != null && !Decoration.FusionStyle)
            {
                newformatpseudo=AddStyledDeco(newformatpseudo, Decoration);            
            }

            // LastStyle is set to the final letter's style, whether that letter belongs to the
            // pseudo or to a fused decoration.
            if (newformatpseudo.Count > 0)
                newformatpseudo.LastStyle = newformatpseudo[newformatpseudo.Count - 1].Style;

            return newformatpseudo;
        }

        /// <summary>
        /// The first and last segments use the end colours exactly, and middle segments interpolate
        /// each RGB channel linearly with integer division. For example, a red channel from 0 to
        /// 255 over 4 segments gives 0, 85, 170 and 255. With a single segment only the first
        /// branch runs, so the expression nbcolor - 1 is never used as a divisor when it is zero.
        /// </summary>
        public StyledText getColorIndex(int numero_segment, int nbcolor, ColorIndex cfront1, ColorIndex cfront2, ColorIndex cback1, ColorIndex cback2)
        {
            ColorIndex front,back;
            int r,g,b;

            //Première couleur
            if(numero_segment==0)
            {
                front=cfront1;
                back=cback1;
            }
            //Dernière couleur
            else if(numero_segment==nbcolor-1)
            {
                front=cfront2;
                back=cback2;
            }
            else//Couleurs au milieu
            {
                //Calcul de la couleur au milieu
                if (cfront1 == cfront2)
                    front = cfront1;
                else
                {
                    r = numero_segment * (cfront2.Color.R - cfront1.Color.R) / (nbcolor - 1) + cfront1.Color.R;
                    g = numero_segment * (cfront2.Color.G - cfront1.Color.G) / (nbcolor - 1) + cfront1.Color.G;
                    b = numero_segment * (cfront2.Color.B - cfront1.Color.B) / (nbcolor - 1) + cfront1.Color.B;

                    // COLOR_PERSO marks a colour with no palette index, built only from RGB.
                    front = new ColorIndex(System.Drawing.Color.FromArgb(r, g, b), ColorIndex.COLOR_PERSO);
                }
                //Couleur du segment en arrière plan
                if(cback1==cback2)
                    back=cback1;
                else
                {
                    r = numero_segment * (cback2.Color.R - cback1.Color.R) / (nbcolor - 1) + cback1.Color.R;
                    g = numero_segment * (cback2.Color.G - cback1.Color.G) / (nbcolor - 1) + cback1.Color.G;
                    b = numero_segment * (cback2.Color.B - cback1.Color.B) / (nbcolor - 1) + cback1.Color.B;

                    back = new ColorIndex(System.Drawing.Color.FromArgb(r, g, b), ColorIndex.COLOR_PERSO);
                }
            }

            StyledText ret = new StyledText(front, back);

            // Bold, italic, underline and strikethrough always come from color1, whatever color2
            // sets.
            ret.Gras = color1.Gras;
            ret.Italic = color1.Italic;
            ret.Souligné = color1.Souligné;
            ret.Barré = color1.Barré;

            return ret;
        }
    }
}
