/*
 * Prefix tree over characters that stores a CharType at the node where a string ends. It is used
 * to find which stored string starts at a given position.
 */
using Lantelix.DataManager;

namespace MSN_Couleur.Motif
{
    public class StringTree : Tree<char, StringTree>
    {
        public CharType heap=null;
        public CharType Heap { get { return heap; } }

        public StringTree() : base() { ; }

        public void AddString(string str, CharType heap)
        {

            if (str.Length == 0)
            {
                // Adding the same string again replaces the stored value.
                this.heap = heap;
                return;
            }
            char c = str[0];
            StringTree child;
            if (Contain(c))
            {
                child = this[c];
            }
            else
            {
                child = new StringTree();
                child.Value = c;
                this.Add(child);
            }
            child.AddString(str.Substring(1), heap);
        }
        public bool ExistString(string str)
        {
            if (str.Length == 0)
                return isHeap;
            char c = str[0];
            if (Contain(c))
                return this[c].ExistString(str.Substring(1));
            return false;
        }
        public CharType SearchString(string str)
        {
            return SearchString(str, 0);
        }
        /// <summary>
        /// Returns the first stored value met while walking from pos, so the shortest matching
        /// prefix wins. With ":" and ":)" stored, searching ":)" gives the value of ":". A value at
        /// the root, stored for an empty string, is returned for any input.
        /// </summary>
        public CharType SearchString(string str, int pos)
        {
            if (Heap != null)
                return Heap;
            if (pos >= str.Length)
                return null;
            char c = str[pos];
            if (Contain(c))
                return this[c].SearchString(str, pos + 1);
            return null;
        }
    }
}
