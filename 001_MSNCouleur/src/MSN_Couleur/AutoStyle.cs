/*
 * A DecoList of AutoStyle built on Config.StyleFile, adding no behaviour of its own.
 */
using System.Security.Cryptography.X509Certificates;
using NetWorkServices;
using Belretec;

namespace MSN_Couleur
{
    public class AutoStyle : DecoList<AutoStyle>
    {
        public AutoStyle()
            : base(Config.StyleFile)
        {
        }
    }
}
