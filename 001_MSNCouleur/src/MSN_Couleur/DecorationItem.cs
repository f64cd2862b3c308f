/*
 * A DecoList of DecorationItem built on the fixed name "deco.txt", adding no behaviour of its own.
 */
using System.Security.Cryptography.X509Certificates;
using NetWorkServices;
using Belretec;

namespace MSN_Couleur
{
    public class DecorationItem : DecoList<DecorationItem>
    {
        public DecorationItem()
            :base("deco.txt")
        {
        }
    }
}
