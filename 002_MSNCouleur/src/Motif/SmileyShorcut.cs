/*
 * Groups the shortcut characters of one smiley under its index. The first shortcut is the default,
 * so the list must hold at least one entry.
 */
using System;
using System.Collections.Generic;

namespace MSN_Couleur.Motif
{
    public class SmileyShorcut
    {
        int index;
        CharType defaut;
        List<CharType> list;

        public int Index {  get { return index; } set { index = value; } }
        public CharType Default { get { return defaut; } set { defaut = value; } }
        public List<CharType> List { get { return list; } set { list = value; } }

        public SmileyShorcut(int index, List<CharType> list)
        {
            this.index = index;
            defaut = list[0];
            this.list = list;
        }
    }
}
