/*
 * Fans settings out to a list of style factories. Each setter of Pseudo, Decoration, Suffixe, Leet
 * and Enabled forwards the value to every member, which then rebuilds or marks itself stale by its
 * own rules. The composite keeps no output of its own: Formatted reads null, Enabled reads false
 * and Update does nothing, and its OnModify delegate is stored but not raised by this class.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using NetWorkServices;
using Belretec;

namespace MSN_Couleur
{
    public class AllFactory : List<IStyleFactory>, IStyleFactory
    {
        private StyleFactoryModifyDelegate onModify;
        public event StyleFactoryModifyDelegate OnModify
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onModify += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onModify -= value;
            }
        }

        public AllFactory() : base() { }
        /// <summary>
        /// Copies the given factories into the list; the event starts with no subscribers either
        /// way.
        /// </summary>
        public AllFactory(IEnumerable<IStyleFactory> collection)
            : base(collection) {
                if (onModify != null)
                    onModify = null;
        }

        public string Pseudo
        {
            set
            {
                // Members are visited in list order; each member's setter may rebuild and notify
                // its own OnModify subscribers before the next member is set.
                foreach (IStyleFactory s in this)
                {
                    s.Pseudo = value;
                }
            }
        }
        public DualText Decoration
        {
            set
            {
                foreach (IStyleFactory s in this)
                {
                    s.Decoration = value;
                }
            }
        }
        public FormattedText Formatted
        {
            get
            {
                return null;
            }
        }
        public StyledText Suffixe
        {
            set
            {
                foreach (IStyleFactory s in this)
                {
                    s.Suffixe = value;
                }
            }
        }
        public Leeter Leet
        {
            set
            {
                foreach (IStyleFactory s in this)
                {
                    s.Leet = value;
                }
            }
        }
        public bool Enabled
        {
            get
            {
                return false;
            }
            set
            {
                foreach (IStyleFactory f in this)
                {
                    f.Enabled = value;
                }
            }
        }
        public void Update()
        {
        }
    }

}
