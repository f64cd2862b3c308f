#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;

using Lantelix.Translation;

#endregion

namespace MSN_Couleur
{
    public abstract class PaletteCouleur : List<ColorIndex>
    {
        public abstract string Name { get; }

        /// <summary>
        /// Liste toutes les palettes disponibles
        /// </summary>
        public static List<PaletteCouleur> ListPaletteDispo
        {
            // Each read builds new palette instances, so changes made to one never reach later
            // reads.
            get
            {
                return new List<PaletteCouleur>
                {
                    new PaletteCouleurVive(),
                    new PaletteCouleurClaire(),
                    new PaletteCouleurSombre(),
                    new PaletteCouleurDegradéArcEnCiel(),
                    new PaletteCouleurDegradéArcEnCiel2(),
                    new PaletteCouleurStandards(),
                    new PaletteCouleurToutes(),
                    new PaletteCouleurPerso()
                };
            }
        }

        public PaletteCouleur() { }
        public PaletteCouleur(PaletteCouleur clone) 
            : base (clone) { }

        /// <summary>
        /// A copy of the same type; a new capacity gives it a list storage of its own, so adding
        /// to one does not affect the other.
        /// </summary>
        public PaletteCouleur Clone()
        { PaletteCouleur clone = (PaletteCouleur)MemberwiseClone(); clone.Capacity = Capacity + 1; return clone; }

        public override string ToString()
        { return Name; }

        /// <summary>
        /// nombre de couleur dans la palette
        /// </summary>
        public virtual int NbColor { get { return Count; } }

        /// <summary>
        /// rentourne la couleur d'index donné
        /// </summary>
        /// <param name="index">index de la couleur</param>
        /// <returns>la couleur demandée</returns>
        public virtual ColorIndex getColor(int index)
        { return this[index]; }

        #region helper

        /// <summary>
        /// Ajoute une série d'index de couleurs à la palette
        /// </summary>
        /// <param name="indexlist">série d'index de couleurs</param>
        protected void MassAddIndex(int[] indexlist)
        {
            foreach (int i in indexlist)
                Add(new ColorIndex(i));
        }

        #endregion
    }

    public class PaletteCouleurVive : PaletteCouleur
    {
        internal PaletteCouleurVive()
            : base()
        {
            //Rose(4), Mauve(7), ViolletFonce(8), Bleu(9), Cyan(10), Vert(11), Vert(12), Jaune(13), Orange(14)
            MassAddIndex(new int[] { 4, 7, 8, 9, 10, 11, 12, 13, 14 });
        }

        public override string Name
        { get { return Trans.GetString("PalColSharp"); } }
    }

    public class PaletteCouleurClaire : PaletteCouleur
    {
        internal PaletteCouleurClaire()
            : base()
        {//Pêche(17), Saumon(18), Rose(19), MauveClair(20), Lilas(21), Bleu(22), BleuPale(23), Citron(24)
            MassAddIndex(new int[] { 17, 18, 19, 20, 21, 22, 23, 24 });
        }

        public override string Name
        { get { return Trans.GetString("PalColLight"); } }
    }   

    public class PaletteCouleurSombre : PaletteCouleur
    {
        internal PaletteCouleurSombre()
            : base()
        {//Marron(44), Mauve(54), Violet(55), Bleu(56), Boue(57), Vert(58), Vert(59), Jaune(60)
            MassAddIndex(new int[] { 44, 54, 55, 56, 57, 58, 59, 60 });
        }

        public override string Name
        { get { return Trans.GetString("PalColDark"); } }
    }  
    
    public class PaletteCouleurStandards : PaletteCouleur
    {
        internal PaletteCouleurStandards()
            : base()
        {
            // Every colour index from 0 to 67.
            int[] index = new int[68];
            for (int i = 0; i < 68; i++)
                index[i] = i;
            MassAddIndex(index);
        }

        public override string Name
        { get { return Trans.GetString("PalColStd"); } }
    }

    public class PaletteCouleurDegradéArcEnCiel : PaletteCouleur
    {
        internal PaletteCouleurDegradéArcEnCiel()
            : base()
        {
            Add(new ColorIndex(4));//Rose
            Add(new ColorIndex(27));//RoseClair
            Add(new ColorIndex(8));//Violet
            Add(new ColorIndex(Color.FromArgb(-3604727)));//Bleu
            Add(new ColorIndex(9));//Bleu
            Add(new ColorIndex(31));//BleuClair
            Add(new ColorIndex(11));//Vert
            Add(new ColorIndex(Color.FromArgb(-14497537)));//VertClair
            Add(new ColorIndex(12));//Vert
            Add(new ColorIndex(Color.FromArgb(-4119554)));//Orange
            Add(new ColorIndex(13));//Jaune
        }

        public override string Name
        { get { return Trans.GetString("PalColRainbow"); } }
    }

    public class PaletteCouleurDegradéArcEnCiel2 : PaletteCouleur
    {
        internal PaletteCouleurDegradéArcEnCiel2()
            : base()
        {//Jaune, Bleu(9), Vert, Mauve, Moutarde, Mauve,
            //Marron, Violet, Rose, Bleu, Cyan, Vert

            MassAddIndex(new int[] {
                61, 54, 45, 36, 27, 18, 
                19, 28, 37, 46, 55, 62,
                63, 56, 47, 38, 29, 20,
                21, 30, 39, 48, 57, 64,
                65, 58, 49, 40, 31, 22,
                23, 32, 41, 50, 59, 66, 
                67, 60, 51, 42, 33, 24});
        }

        public override string Name
        { get { return Trans.GetString("PalColRainbow") + " 2"; } }        
    }

    public class PaletteCouleurToutes : PaletteCouleur
    {
        public PaletteCouleurToutes() : base() { }

        public override string Name
        { get { return Trans.GetString("PalColAll"); } }

        /// <summary>
        /// Reports one colour so that callers always ask for index 0; getColor ignores the index
        /// anyway.
        /// </summary>
        public override int NbColor { get { return 1; } }
        Random rnd = new Random();

        public override ColorIndex getColor(int index)
        {
            // Adds the full alpha byte to a random RGB value below 0xFFFFFF.
            return new ColorIndex(Color.FromArgb(unchecked((int)0xFF000000 + rnd.Next(0xFFFFFF))));
        }
    }

    public class PaletteCouleurPerso : PaletteCouleur
    {
        public PaletteCouleurPerso() : base() { }
        public PaletteCouleurPerso(PaletteCouleur clone) : base(clone) { }

        public override string Name
        { get { return Trans.GetString("PalColPerso"); } }        
    }
}
