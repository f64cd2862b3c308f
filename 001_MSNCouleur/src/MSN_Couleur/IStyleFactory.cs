using System.Windows.Forms;

namespace MSN_Couleur
{
    /// <summary>
    /// Permet de générer les contrôles de style
    /// </summary>
    public interface IStyleFactory
    {
        /// <summary>
        /// Raised with the sender and the newly formatted pseudo.
        /// </summary>
        event StyleFactoryModifyDelegate OnModify;


        /// <summary>
        /// Affecte un nouveau pseudo
        /// </summary>
        string Pseudo { set; }

        /// <summary>
        /// Affecte une décoration
        /// </summary>
        DualText Decoration { set; }

        /// <summary>
        /// Retourne le texte entier stylé
        /// </summary>
        FormattedText Formatted { get; }

        /// <summary>
        /// Affecte un style de suffixe (~xXx~)
        /// </summary>
        StyledText Suffixe { set; }

        /// <summary>
        /// Affecte de stylisation des lettres (d->§ etc ...)
        /// </summary>
        Leeter Leet { set; }

        /// <summary>
        /// Gère la mise à jour temps réel ou manuelle
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// Met à jour le pseudo
        /// </summary>
        void Update();
    }

    public delegate void StyleFactoryModifyDelegate(IStyleFactory sender, 
                                FormattedText Pseudo);
}
