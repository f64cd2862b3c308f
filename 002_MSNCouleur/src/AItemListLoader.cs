/*
 * Gives each list type a single shared instance and a selected position, and fills such lists from
 * a text file. AItemLister keeps the most recently constructed object as Instance and raises
 * OnSelectIndex when the selection moves. AItemListLoader reads the file in its constructor and
 * hands each useful line to ParseLine. Derived lists override ParseLine to build and add their
 * elements.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Lantelix.NetWorkServices;

namespace MSN_Couleur
{

    /// <summary>
    /// Static fields such as logger and instance exist once per closed generic type, so each
    /// concrete list has its own.
    /// </summary>
    public class AItemLister<Type, EltType> : List<EltType> where Type :AItemLister<Type,EltType>, new() where EltType:class
    {
        public event SelectIndexDelegate OnSelectIndex;

        static protected CrashLogger logger = null;
        static public CrashLogger Logger
        {
            get { return logger; }
            set { logger = value; }
        }

        int selectedindex;

        static protected Type instance=default(Type);

        /// <summary>
        /// Creates the instance lazily through new Type(), whose constructor chain stores the new
        /// object in instance.
        /// </summary>
        static public Type Instance { get { if (instance == null) instance = new Type(); return instance; } }
      

        public virtual int SelectedIndex
        {

            get { return selectedindex; }
            set
            {
                // The event fires only on a real change. selectedindex starts at 0.
                if (selectedindex != value)
                {
                    selectedindex = value;
                    if (OnSelectIndex != null) OnSelectIndex(this, value);
                }
            }
        }

        public virtual EltType SelectedItem
        {
            // Reads from the shared Instance, not from this object, and gives null when the index
            // is out of range.
            get { return (instance != null && selectedindex >= 0 && instance.Count > selectedindex) ? instance[selectedindex] : null; }
        }

        protected AItemLister()
        {
            instance = this as Type;
           
        }

    }


    /// <summary>
    /// permet de charger une liste d'object a partir d'un fichier
    /// </summary>
    /// <example>
    /// le fichier doit contenir ligne par ligne les element a parser
    /// </example>
    public class AItemListLoader<Type, EltType> : AItemLister<Type,EltType> where Type :AItemLister<Type,EltType>, new() where EltType:class
    {
        protected string filename;

        /// <summary>
        /// InitStaticList runs from this base constructor, so ParseLine overrides run before the
        /// derived constructor's body. A null filename loads nothing.
        /// </summary>
        protected AItemListLoader(string filename)
        {
            this.filename = filename;
            if (filename != null)
               InitStaticList(filename);
        }

        protected virtual void InitStaticList(string filename)
        {
            StreamReader lecteur = new StreamReader(filename);
            // Line numbers count every physical line from 1, blank and # lines included, so logged
            // numbers match the file.
            int numline = 1;
            while (!lecteur.EndOfStream)
            {
                string str = lecteur.ReadLine().Trim();
                if (!string.IsNullOrEmpty(str) && str[0]!='#')
                {
                    // When ParseLine throws, the exception is logged and the next line is read, so
                    // one bad line does not stop the load.
                    try
                    {
                        ParseLine(numline,str);
                    }
                    catch (Exception)
                    {
                        if (Logger != null)
                            Logger.LogMessage(string.Format("Parse Error in <{0}>: line {1}", filename, numline));
                    }
                }
                numline++;
            }
            lecteur.Close();
        }

        /// <summary>
        /// This base version adds nothing and reports every line as a parse error.
        /// </summary>
        protected virtual void ParseLine(int numline, string str)
        {
            if (Logger != null)
                Logger.LogMessage(string.Format("Parse Error in <{0}>: line {1}", filename, numline));
        }

    }
}
