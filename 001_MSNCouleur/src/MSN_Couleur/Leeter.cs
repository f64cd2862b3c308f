/*
 * Turns each character of a formatted text into a replacement string. Each concrete converter
 * fills its own lookup table through InitConvTab, which the base constructor calls. The text-level
 * Conv walks the characters and rewrites each one in place through the per-character overloads.
 * Leeter_NoCaseSensitive adds a fallback to the other ASCII case when a key is missing.
 * Leeter_Case replaces the text-level pass with case alternation. Leeter_Accent cycles through a
 * string of variants using one static counter. The static constructor builds the shared list with
 * one instance of each of the five converters.
 */
#region Using Directives

using System;
using System.Collections.Generic;

#endregion

namespace MSN_Couleur
{
    /// <summary>
    /// Base pour les convertours leets
    /// </summary>
    public abstract class Leeter
    {
        #region Static Members

        /// <summary>
        /// Built once by the static constructor; ListLeeter hands out this same list instance,
        /// holding exactly one converter per class.
        /// </summary>
        private static List<Leeter> lst_leeter;
        /// <summary>
        /// Retourne la liste des convertisseurs disponibles
        /// </summary>
        public static List<Leeter> ListLeeter
        { get { return lst_leeter; } }

        /// <summary>
        /// Runs once, before the first use of Leeter, so ListLeeter is filled before any caller can
        /// read it.
        /// </summary>
        static Leeter()
        {
            lst_leeter = new List<Leeter>();
            lst_leeter.Add(new Leeter_NoChange());
            lst_leeter.Add(new Leeter_Case());
            lst_leeter.Add(new Leeter_L33T());
            lst_leeter.Add(new Leeter_Grec());
            lst_leeter.Add(new Leeter_Accent());
        }

        #endregion

        #region Variables

        /// <summary>
        /// Stays null for converters whose InitConvTab is empty (NoChange, Case); those override
        /// Conv(char) and never read it.
        /// </summary>
        protected Dictionary<char, string> conv_tab;//La table est remplie par la classe enfant

        #endregion

        /// <summary>
        /// Initialise le convertisseur
        /// </summary>
        public Leeter()
        { InitConvTab(); }

        /// <summary>
        /// Invoked from the base constructor, so it runs before the subclass constructor body;
        /// implementations check for null so the table is only built when still unset.
        /// </summary>
        protected abstract void InitConvTab();

        /// <summary>
        /// Convertit le message avec ce convertisseur.
        /// </summary>
        /// <param name="message">Le message à convertir.</param>
        /// <returns>Message convertis.</returns>
        public virtual FormattedText Conv(FormattedText message)
        {
            // Mutates each CharType of the message in place and returns the same instance, not a
            // copy.
            foreach (CharType caractere in message)
                Conv(caractere);

            return message;
        }

        /// <summary>
        /// Convertit un caractere
        /// </summary>
        /// <param name="message">Le caractere à convertir.</param>
        /// <returns>caractere convertit.</returns>
        public virtual CharType Conv(CharType message)
        {
            // Only the first char of Char is looked up, and it is replaced by a string that may be
            // longer. For example, with Leeter_L33T 'h' becomes "|-|", and a second pass would
            // then only see '|'. Smileys and empty entries are left untouched.
            if (!message.IsSmiley && message.Char.Length > 0)
                message.Char = Conv(message.Char[0]);

            return message;
        }

        /// <summary>
        /// Convertit un caractère avec ce convertisseur.
        /// </summary>
        /// <param name="message">Le caractères à convertir.</param>
        /// <returns>Message convertis.</returns>
        public abstract string Conv(char message);
    }

    /// <summary>
    /// Base pour les convertours leets insensitifs à la casse.
    /// </summary>
    abstract public class Leeter_NoCaseSensitive : Leeter
    {
        public override string Conv(char message)
        {
            // Lookup order: exact key first, then the other ASCII case. A table with both 'A' and
            // 'a' therefore keeps case-specific results.
            if (conv_tab.ContainsKey(message))
                return conv_tab[message];
            // Case flip by offset. For example, 'Q' - 'A' + 'a' gives 'q', so an uppercase letter
            // reuses the lowercase entry. Non-ASCII letters such as 'é' skip both fallbacks and
            // come back unchanged.
            if (message >= 'A' && message <= 'Z' && conv_tab.ContainsKey((char)(message - 'A' + 'a')))
                return conv_tab[(char)(message - 'A' + 'a')];
            if (message >= 'a' && message <= 'z' && conv_tab.ContainsKey((char)(message - 'a' + 'A')))
                return conv_tab[(char)(message - 'a' + 'A')];
            return message.ToString();
        }
    }

    public class Leeter_NoChange : Leeter
    {
        /// <summary>
        /// Initialise le convertisseur
        /// </summary>
        public Leeter_NoChange() {}

        protected override void InitConvTab() { }

        public override string Conv(char message)
        {
            return message.ToString();
        }
    }

    /// <summary>
    /// Convertisseur leet en 1337
    /// </summary>
    public class Leeter_L33T : Leeter_NoCaseSensitive
    {
        /// <summary>
        /// Initialise le convertisseur
        /// </summary>
        public Leeter_L33T() {}

        /// <summary>
        /// Holds only lowercase keys; uppercase input is resolved through the case fallback in
        /// Leeter_NoCaseSensitive, so 'A' also gives "@". The verbatim string for 'v' is two
        /// characters, a backslash and a slash.
        /// </summary>
        protected override void InitConvTab()
        {
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();
                conv_tab.Add('a', "@");
                conv_tab.Add('b', "ß");
                conv_tab.Add('c', "©");
                conv_tab.Add('d', "Ð");
                conv_tab.Add('e', "€");
                conv_tab.Add('f', "ƒ");
                conv_tab.Add('g', "9");
                conv_tab.Add('h', "|-|");
                conv_tab.Add('i', "¦");
                conv_tab.Add('j', "J");
                conv_tab.Add('k', "|<");
                conv_tab.Add('l', "|");
                conv_tab.Add('m', "|v|");
                conv_tab.Add('n', "ñ");
                conv_tab.Add('o', "ø");
                conv_tab.Add('p', "Þ");
                conv_tab.Add('q', "¶");
                conv_tab.Add('r', "®");
                conv_tab.Add('s', "§");
                conv_tab.Add('t', "†");
                conv_tab.Add('u', "µ");
                conv_tab.Add('v', @"\/");
                conv_tab.Add('w', "w");
                conv_tab.Add('x', "×");
                conv_tab.Add('y', "Ψ");
                conv_tab.Add('z', "2");
            }
        }
    }

    public class Leeter_Grec : Leeter_NoCaseSensitive
    {
        public Leeter_Grec() { }

        /// <summary>
        /// Uppercase keys exist only for some letters. Exact matches win, so 'A' gives its own
        /// entry, while 'C' has none and falls back to the 'c' entry.
        /// </summary>
        protected override void InitConvTab()
        {
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();
                conv_tab.Add('a', "α");
                conv_tab.Add('b', "в");
                conv_tab.Add('c', "¢");
                conv_tab.Add('d', "∂");
                conv_tab.Add('e', "є");
                conv_tab.Add('f', "ƒ");
                conv_tab.Add('g', "9");
                conv_tab.Add('h', "н");
                conv_tab.Add('i', "ι");
                conv_tab.Add('j', "נ");
                conv_tab.Add('k', "к");
                conv_tab.Add('l', "ℓ");
                conv_tab.Add('m', "м");
                conv_tab.Add('n', "и");
                conv_tab.Add('o', "σ");
                conv_tab.Add('p', "ρ");
                conv_tab.Add('q', "q");
                conv_tab.Add('r', "я");
                conv_tab.Add('s', "ѕ");
                conv_tab.Add('t', "т");
                conv_tab.Add('u', "υ");
                conv_tab.Add('v', "ν");
                conv_tab.Add('w', "ω");
                conv_tab.Add('x', "χ");
                conv_tab.Add('y', "у");
                conv_tab.Add('z', "z");

                conv_tab.Add('A', "Λ");
                conv_tab.Add('B', "Б");
                conv_tab.Add('E', "Є");
                conv_tab.Add('K', "К");
                conv_tab.Add('N', "И");
                conv_tab.Add('O', "Ω");
                conv_tab.Add('R', "Я");
                conv_tab.Add('T', "Γ");
                conv_tab.Add('W', "Ш");
                conv_tab.Add('X', "Ж");
                conv_tab.Add('Y', "У");
            }
        }
    }

    /// <summary>
    /// Convertisseur leet qui change la casse
    /// </summary>
    public class Leeter_Case : Leeter_NoCaseSensitive
    {
        public Leeter_Case() {}

        protected override void InitConvTab() {}

        /// <summary>
        /// Convertit le caractere
        /// </summary>
        /// <param name="message">Le caractere à convertir.</param>
        /// <returns>caractere convertit.</returns>
        public override CharType Conv(CharType message)
        { return message; }

        public override string Conv(char message)
        {
            return message.ToString();
        }

        /// <summary>
        /// Convertit le message
        /// </summary>
        /// <param name="message">Le message à convertir.</param>
        /// <returns>Message convertit.</returns>
        public override FormattedText Conv(FormattedText message)
        {
            // Starts in upper case, so the first real character of every message is uppercased.
            bool maj = true;
            foreach (CharType c in message)
            {
                // Smileys and whitespace-only entries neither change nor flip the alternation. For
                // example, "ab c" becomes "Ab C": 'a' up, 'b' down, space skipped, 'c' up.
                if (!c.IsSmiley) //Si ce n'est pas une smiley
                    if (c.Char.Trim() != "") //Si ce n'est pas un espace.
                    { //On alterne les majuscules en minuscules
                        if (maj)
                            c.Char = c.Char.ToUpper();
                        else
                            c.Char = c.Char.ToLower();
                        // Flipped only after a character was actually cased, which keeps the
                        // pattern aligned across spaces.
                        maj = !maj;//Maj<-->Minusc
                    }
            }
            return message;
        }
    }

    /// <summary>
    /// Transforme les caracteres en accent
    /// </summary>
    public class Leeter_Accent : Leeter_NoCaseSensitive
    {
        public Leeter_Accent() { }

        /// <summary>
        /// Static, so one position is shared by every Leeter_Accent instance and by every letter
        /// converted. It starts at -1 so the first increment points at index 0.
        /// </summary>
        static int i = -1;
        Random rnd = new Random();
    
        protected override void InitConvTab()
        {
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();
                // Each value lists the variants to cycle through. An empty value means the letter
                // has no variant and is returned as is.
                conv_tab.Add('a', "àáâãäåāăąǻặẵẳằắậẫẩầấảạ");
                conv_tab.Add('b', "");
                conv_tab.Add('c', "çćĉċč");
                conv_tab.Add('d', "ďđ");
                conv_tab.Add('e', "èéêëēĕėęěẹẻẽếềểễệ");
                conv_tab.Add('f', "");
                conv_tab.Add('g', "ĝğġģ");
                conv_tab.Add('h', "ĥħ");
                conv_tab.Add('i', "ìíîïĩīĭįỉị");
                conv_tab.Add('j', "ĵ");
                conv_tab.Add('k', "ķ");
                conv_tab.Add('l', "ĺļľŀł");
                conv_tab.Add('m', "");
                conv_tab.Add('n', "ñńņňŉ");
                conv_tab.Add('o', "ðòóôõöøōŏőọỏốồổỗộớờởỡợ");
                conv_tab.Add('p', "");
                conv_tab.Add('q', "");
                conv_tab.Add('r', "ŕŗř");
                conv_tab.Add('s', "śŝşš");
                conv_tab.Add('t', "ţťŧ");
                conv_tab.Add('u', "ùúûüũūŭůűųụủứừửữự");
                conv_tab.Add('v', "");
                conv_tab.Add('w', "ŵẁẃẅ");
                conv_tab.Add('x', "");
                conv_tab.Add('y', "ýÿŷЎỳỵỷỹ");
                conv_tab.Add('z', "źżž");

                conv_tab.Add('A', "ÀÁÂÃÄÅĀĂĄǺΆẠẢẤẦẨẪẬẮẰẲẴẶ");
                conv_tab.Add('B', "");
                conv_tab.Add('C', "ÇĆĈĊČ");
                conv_tab.Add('D', "ÐĎ");
                conv_tab.Add('E', "ÈÉÊËĒĔĖĘĚẸẺẼẾỀỂỄỆ");
                conv_tab.Add('F', "");
                conv_tab.Add('G', "ĜĞĠĢ");
                conv_tab.Add('H', "ĤĦ");
                conv_tab.Add('I', "ÌÍÎÏĨĪĬĮİỈỊ");
                conv_tab.Add('J', "Ĵ");
                conv_tab.Add('K', "ĶЌ");
                conv_tab.Add('L', "ĹĻĽĿŁ");
                conv_tab.Add('M', "");
                conv_tab.Add('N', "ÑŃŅŇ");
                conv_tab.Add('O', "ÒÓÔÕÖØŌŎŐỌỎỐỒỔỖỘỚỜỞỠỢ");
                conv_tab.Add('P', "");
                conv_tab.Add('Q', "");
                conv_tab.Add('R', "ŔŖŘ");
                conv_tab.Add('S', "ŚŜŞŠ");
                conv_tab.Add('T', "ŢŤŦ");
                conv_tab.Add('U', "ÙÚÛÜŨŪŬŮŰŲỤỦỨỪỬỮỰ");
                conv_tab.Add('V', "");
                conv_tab.Add('W', "ŴẀẂẄ");
                conv_tab.Add('X', "");
                conv_tab.Add('Y', "ÝŶŸỲỴỶỸ");
                conv_tab.Add('Z', "ŹŻŽ");
            }
        }

        /// <summary>
        /// Overrides the case-fallback lookup, so only exact keys are used; the table lists both
        /// cases for every ASCII letter.
        /// </summary>
        public override string Conv(char message)
        {
            if (conv_tab.ContainsKey(message))
            {
                string s = conv_tab[message];
                // Empty variant strings return early without advancing the shared counter.
                if (s.Length > 0)
                {
                    // The counter is shared across letters. For example, after an 'a' left it at
                    // 7, a following 'c' (5 variants) moves it to 8, which wraps to 0 and yields
                    // the first variant. A shorter variant string can therefore reset the cycle
                    // for later letters.
                    i++;
                    if (i >= s.Length)
                        i = 0;
                    return s[i].ToString();
                }
            }
            // Characters without a table entry, and letters whose variant string is empty, come
            // back unchanged as one-character strings.
            return message.ToString();
        }
    }
}
