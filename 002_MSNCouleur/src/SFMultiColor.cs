/*
 * Leet-converts the pseudo, optionally merges a decoration, and colors each character through an
 * AlternColor that uses a ColorOrder fed by a PaletteCouleur. The setters wire these together and
 * call Update after each change.
 */
using System;

namespace MSN_Couleur
{
    public class SFMultiColor : AStyleFactory
    {
        AlternColor transformer;

        public AlternColor Transformer
        {
            get { return transformer; }
            set
            {
                // value must be non-null; it receives the current order before being stored.
                value.Ordre = Ordre;
                transformer = value;
                Update();
            }
        }

        ColorOrder ordre;

        public ColorOrder Ordre
        {
            get { return ordre; }
            set
            {
                // The new order receives the current palette, and the transformer switches to it
                // so both share one order.
                value.Palette = Palette;
                ordre = value;
                if (transformer != null)
                    transformer.Ordre = ordre;
                Update();
            }
        }

        PaletteCouleur palette;

        public PaletteCouleur Palette
        {
            get { return palette; }
            set
            {
                palette = value;
                // A palette change reaches the order, which the transformer shares.
                if (ordre != null)
                    ordre.Palette = palette;
                Update();
            }
        }

        StyledText defaut = new StyledText();

        public StyledText Defaut
        {
            get { return defaut; }
            set
            {
                defaut = value;
                Update();
            }
        }

        protected override void UpdateFormatted()
        {
            FormattedText formated = Leet.Conv((FormattedText)Pseudo);

            try
            {
                // With FusionStyle the decoration wraps the pseudo before coloring, so its
                // characters get colored too; otherwise AddStyledDeco adds it after coloring.
                if (Decoration != null && Decoration.FusionStyle)
                    formated = Decoration.Text.Text(formated);

                if (transformer != null)
                {
                    // Reset restarts the color sequence before ColorNext runs for each index from
                    // 0 to Count - 1.
                    transformer.Reset();

                    for (int i = 0; i < formated.Count; i++)
                    {
                        transformer.ColorNext(formated, i, Defaut);
                    }
                }

                if (Decoration != null && !Decoration.FusionStyle)
                    formated = AddStyledDeco(formated, Decoration);
            }
            catch (Exception)
            {
            }
            // Exceptions in the try are discarded, so Formatted gets whatever text was built when
            // one occurred; Leet.Conv is outside the try, so its exceptions propagate.
            Formatted = formated;
        }
    }
}
