using System;

using System.Collections.Generic;

namespace MSN_Couleur
{
    public abstract class ASFModifier : AStyleFactory
    {
        public override string Pseudo
        {
            set
            {
                this.pseudo = value;
                setPseudo();
                base.Modified = true;
            }
        }

        public override DualText Decoration
        {
            set
            {
                decoration = value;
                setPseudo();
                base.Modified = true;
            }
        }

        public override Leeter Leet
        {
            set
            {
                leet = value;
                setPseudo();
                base.Modified = true;
            }
        }

        /// <summary>
        /// Rebuilds formatted from the nickname, so any hand-made colouring is lost whenever the
        /// nickname, decoration or leet changes.
        /// </summary>
        private void setPseudo()
        {
            formatted = new FormattedText(Leet.Conv((FormattedText)Pseudo));
            if (base.Decoration != null)
                this.formatted = base.Decoration.Text(formatted);
        }

        public void setFormatted(FormattedText formatted)
        {
            this.formatted = formatted;
            // The guard is static, so while one instance is updating, setFormatted on any other
            // instance stores the text without calling Update.
            if (!setFormatted_anti_loop)
            {
                setFormatted_anti_loop = true;
                Update();
                setFormatted_anti_loop = false;
            }
        }

        private static bool setFormatted_anti_loop = false;

        protected ASFModifier() { }
    }

    /// <summary>
    /// Style factory modifié à la main
    /// </summary>
    public class SF_ManualColor : ASFModifier
    {
        protected override void UpdateFormatted()
        {
            //Manual color doit être totalement modifié à la main,
            // il n'a donc pas d'équivalent 'UpdateFormatte',
            // c'est la méthode 'AppliFormat' qui est utilisé
        }

        /// <summary>
        /// Met à jour le texte formaté en lui affectant une couleur spécifique
        /// </summary>
        /// <param name="format">Couleurs du texte</param>
        /// <param name="start">Début de la plage</param>
        /// <param name="len">Longueur de la plage</param>
        public void AppliFormat(StyledText format, int start, int len, 
            bool appli_color_text, bool appli_color_fond, bool appli_style)
        {
            // Moves to the start of the range, clamped to the text length.
            int i = 0;
            while (start-- > 0 && i < formatted.Count) i++;

            // Modifier les CharStyle d'ans la plage [start - start+len]
            while (len-- > 0 && i < formatted.Count)
            {
                if (!formatted[i].IsSmiley) 
                {
                    // The style is cloned first because several characters may share one
                    // StyledText object.
                    formatted[i].Style = formatted[i].Style.CloneMe();
                    if (appli_color_text)
                        formatted[i].Style.Front = format.Front;
                    if(appli_color_fond)
                        formatted[i].Style.Back  = format.Back;
                    if (appli_style)
                    {
                        formatted[i].Style.Gras = format.Gras;
                        formatted[i].Style.Italic = format.Italic;
                        formatted[i].Style.Souligné = format.Souligné;
                        formatted[i].Style.Barré = format.Barré;
                    }
                }
                i++;
            }
            // Affecter le format à la suite du texte
            if (i >= formatted.Count)
                formatted.LastStyle = format;
            // Sauvegarde du nouveau style et déclanchement de l'évenement
            Update();
        }
    }

    /// <summary>
    /// Style factory à coloration automatique
    /// </summary>
    public class SF_LetterColor : ASFModifier
    {
        private List<LettersStyle> letterstylelist = new List<LettersStyle>();
        /// <summary>
        /// liste du type de coloration appliqué
        /// </summary>
        public List<LettersStyle> LetterStyleList
        {
            get { return letterstylelist; }
            set { letterstylelist = value; Update(); }
        }

        /// <summary>
        /// Remet les couleurs par défaut
        /// </summary>
        public void ResetStyle()
        {
            // One StyledText object is shared by every character; AppliFormat clones it before
            // changing it.
            StyledText s = new StyledText();
            foreach (CharType c in formatted)
                c.Style = s;
            Update();
        }

        protected override void UpdateFormatted()
        {
            StyledText s;
            foreach (CharType c in formatted)
            {
                if (!c.IsSmiley)
                {
                    s = getStyle(c.Char);
                    if (s != null)
                        c.Style = s;
                }
            }
        }

        /// <summary>
        /// retourne le style du caractère passé en paramètre selon
        /// les regles de coloration automatique du style factory
        /// </summary>
        protected StyledText getStyle(string car)
        {
            // Letters are compared after leet conversion, because the formatted text already holds
            // converted characters. The first matching rule wins.
            foreach (LettersStyle s in letterstylelist)
                foreach (char c in s)
                    if (leet.Conv(c) == car)
                        return s.Style;
            return null;
        }
    }
}
