/*
 * Constants used across the program: the MAX_LEN and DEFAULT_NB_COLOR numbers, the %PSEUDO%
 * splitter, the data file names from deco.txt to palette_couleur.txt, the LeeterFake letters and
 * the execlog.txt name.
 */
namespace MSN_Couleur
{
    public static class Config
    {
        public const int MAX_LEN = 128;
        public const int DEFAULT_NB_COLOR = 10;
        public const string TextSplitter = "%PSEUDO%";
        public const string DecorationFile = "deco.txt";
        public const string StyleFile = "style.txt";
        public const string AlphabetFile = "alphabet.txt";
        public const string VisageFile = "visage.txt";
        public const string MotifFile = "motif.txt";
        public const string SmileyFile = "smiley.txt";
        public const string PaletteCouleurFile = "palette_couleur.txt";
        public const string LeeterFake = "Abcdefghijklmnopqrstuvwxyz";
        public const string ExecLogFile = "execlog.txt";

    }
}
