using System.Collections.Generic;

namespace Lantelix.DataManager
{
    /// <summary>
    /// Arbre dont chaque noeud porte une valeur et range ses fils par leur valeur.
    /// </summary>
    public class Tree<K, T> where T : Tree<K, T>
    {
        Dictionary<K, T> childs = new Dictionary<K, T>();
        K value;

        public K Value { get { return value; } set { this.value = value; } }

        /// <summary>
        /// Vrai sur une feuille : là où se termine une branche.
        /// </summary>
        public bool isHeap { get { return childs.Count == 0; } }

        public Tree() { }

        public bool Contain(K key)
        {
            return childs.ContainsKey(key);
        }

        public T this[K key]
        {
            get { return childs[key]; }
        }

        public void Add(T child)
        {
            childs[child.Value] = child;
        }
    }
}
