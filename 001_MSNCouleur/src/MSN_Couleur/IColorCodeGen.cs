using System;

namespace MSN_Couleur
{
    /// <summary>
    /// Permet de générer une chaine de charactère à partir d'une Couleur (ColorIndex) donnée
    /// fonction de la codepage
    /// </summary>
    public interface IColorCodeGen
    {
        /// <summary>
        /// Nom de la CodePage
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Convertit une coiuleur en sa valeur dans la CodePage correspondante
        /// </summary>
        string Convert(FormattedText text);
    }
}
