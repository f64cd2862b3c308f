/*
 * Constants shared by the program: the maximum length, the default number of colours, a
 * placeholder token and the names of its data and log files.
 */
using System.Windows.Forms;


namespace MSN_Couleur
{
    static class Config
    {
        public const int MAX_LEN = 128;

        public const int DEFAULT_NB_COLOR = 10;

        public const string TextSplitter = @"%PSEUDO%";
        public const string DecorationFile = @"deco.txt";
        public const string StyleFile = @"style.txt";
        public const string LeeterFake = "Leeter";
        public const string ExecLogFile = @"execlog.txt";

    }
}
