/*
 * Defines character converters that rewrite a nickname one character at a time, plus a static
 * registry holding every converter in a fixed order. Leeter.Conv walks a FormattedText and
 * replaces each single-character, non-smiley element with the string its char maps to, which may
 * be longer than one character. Table-driven converters fill conv_tab from their constructor and
 * look chars up exactly or, in the case-insensitive variant, with the case swapped.
 * Leeter_Entourer instead wraps letters and digits in fixed left and right strings.
 */
using System;
using System.Collections.Generic;

namespace MSN_Couleur
{
    public abstract class Leeter
    {
        /// <summary>
        /// Returns a string rather than a char because one input char can become several, as 'h'
        /// becomes "|-|" in Leeter_L33T.
        /// </summary>
        public abstract string Conv(char message);

        /// <summary>
        /// Filled once by the static constructor. ListLeeter exposes this same list object, so a
        /// caller that changes it changes it for every user.
        /// </summary>
        private static List<Leeter> lst_leeter;

        public static List<Leeter> ListLeeter
        {
            get { return Leeter.lst_leeter; }
        }

        /// <summary>
        /// A converter's index in the list is its position in the Add sequence below, as the inline
        /// numbers record; inserting an entry shifts the index of every later one.
        /// </summary>
        static Leeter()
        {
            lst_leeter = new List<Leeter>();
            /* 0 */lst_leeter.Add(new Leeter_NoChange());
            /* 1 */lst_leeter.Add(new Leeter_Case());
            /* 2 */lst_leeter.Add(new Leeter_L33T());
            /* 3 */lst_leeter.Add(new Leeter_Accent());
            /* 4 */lst_leeter.Add(new Leeter_Renversé());
            /* 5 */lst_leeter.Add(new Leeter_180());
            /* 6 */lst_leeter.Add(new Leeter_Grec());
            /* 7 */lst_leeter.Add(new Leeter_L33T2());
            /* 8 */lst_leeter.Add(new Leeter_Oriental());
            /* 9 */lst_leeter.Add(new Leeter_Egyptien());
            /* 10 */lst_leeter.Add(new Leeter_Design());
            /* 11 */lst_leeter.Add(new Leeter_Maniac12());
            /* 12 */lst_leeter.Add(new Leeter_Maniac34());
            /* 13 */lst_leeter.Add(new Leeter_Maniac56());
            /* 14 */lst_leeter.Add(new Leeter_Japonais());
            /* 15 */lst_leeter.Add(new Leeter_Style());
            /* 16 */lst_leeter.Add(new Leeter_BIG());
            /* 17 */lst_leeter.Add(new Leeter_Exposant());
            /* 18 */lst_leeter.Add(new Leeter_Chinois());
            /* 19 */lst_leeter.Add(new Leeter_Chinois2());
            /* 20 */lst_leeter.Add(new Leeter_Big());
            /* 21 */lst_leeter.Add(new Leeter_Chinois3());
            /* 22 */lst_leeter.Add(new Leeter_Hacker());
            /* 23 */lst_leeter.Add(new Leeter_Elite());
            /* 24 */lst_leeter.Add(new Leeter_Crypt());
            /* 25 */lst_leeter.Add(new Leeter_SansVoyelle());
            /* 26 */lst_leeter.Add(new Leeter_Cerclé());
            /* 27 */lst_leeter.Add(new Leeter_Parenthèse());
            /* 28 */lst_leeter.Add(new Leeter_MajusculeRonde());
            /* 29 */lst_leeter.Add(new Leeter_Carré());
            /* 30 */lst_leeter.Add(new Leeter_Crochet());
            /* 31 */lst_leeter.Add(new Leeter_Accolade());
            /* 32 */lst_leeter.Add(new Leeter_SupInf());
            /* 33 */lst_leeter.Add(new Leeter_BeaucoupSupInf());
            /* 34 */lst_leeter.Add(new Leeter_Lune());
            /* 35 */lst_leeter.Add(new Leeter_SimpleCadre());
            /* 36 */lst_leeter.Add(new Leeter_DoubleCadre());
        }

        public Leeter()
        {

        }

        /// <summary>
        /// Converts in place: each CharType is changed inside message, and the same object is
        /// returned, not a copy.
        /// </summary>
        public virtual FormattedText Conv(FormattedText message)
        {
            foreach (CharType ct in message)
            {
                Conv(ct);
            }

            return message;
        }

        /// <summary>
        /// Smileys are kept whole, and elements whose Char is not exactly one character pass
        /// through; otherwise Char becomes the converted string. Both branches return message
        /// itself.
        /// </summary>
        public virtual CharType Conv(CharType message)
        {
            if (!message.IsSmiley)
            {
                if (message.Char.Length == 1)
                {
                    message.Char = Conv(message.Char[0]);
                }
                else
                {
                    return message;
                }
            }

            return message;
        }


    }

    /// <summary>
    /// Base for converters driven by a char-to-string table; chars missing from the table come back
    /// unchanged.
    /// </summary>
    public abstract class Leeter_CaseSensitive : Leeter
    {
        protected Dictionary<char, string> conv_tab;

        /// <summary>
        /// Called from the constructor below, before any derived constructor body runs, so
        /// implementations can't depend on state set in those bodies.
        /// </summary>
        protected abstract void InitConvTab();

        public Leeter_CaseSensitive() : base()
        {
            InitConvTab();
        }

        public override string  Conv(char message)
        {
            if (conv_tab.ContainsKey(message))
            {
                return conv_tab[message];
            }

            return message.ToString();
        }
    }

    public abstract class Leeter_NoCaseSensitive : Leeter_CaseSensitive
    {
        public Leeter_NoCaseSensitive()
            : base()
        {
        }

        /// <summary>
        /// Tries the char as given, then the same letter in the other case. For Leeter_Grec, 'A'
        /// has its own entry, while 'C' has none and falls back to the 'c' entry. A char with no
        /// case, such as '1', swaps to itself and comes back unchanged.
        /// </summary>
        public override string Conv(char message)
        {
            if (conv_tab.ContainsKey(message))
            {
                return conv_tab[message];
            }
            else
            {
                char tmp = message.ToString().ToLower()[0];
                // tmp is the lowercase form. If the char was already lowercase or has no case, cur
                // becomes its uppercase form; otherwise cur is the lowercase form.
                char cur = message == tmp?message.ToString().ToUpper()[0]:tmp;

                if (conv_tab.ContainsKey(cur))
                {
                    return conv_tab[cur];
                }
                return message.ToString();
            }
        }
    }

    /// <summary>
    /// Wraps every letter or digit between Left and Right and leaves other chars alone: with Left
    /// "[" and Right "]", 'a' becomes "[a]" and a space stays a space.
    /// </summary>
    public abstract class Leeter_Entourer : Leeter
    {
        /// <summary>
        /// Left character, if message character is letter (see IsLetterOrDigit)
        /// </summary>
        protected abstract string Left { get; }

        /// <summary>
        /// Right character, if message character is letter (see IsLetterOrDigit)
        /// </summary>
        protected abstract string Right { get; }

        public Leeter_Entourer() : base() { }

        public override string Conv(char message)
        {
            if (char.IsLetterOrDigit(message))
            {
                return Left + message + Right;
            }
            else return message.ToString();
        }
    }

    /// <summary>
    /// Identity converter: it keeps Conv's handling of smileys and multi-character elements but
    /// changes no character.
    /// </summary>
    public class Leeter_NoChange : Leeter
    {
        public Leeter_NoChange()
            : base()
        {
        }

        public override string Conv(char message)
        {
            return message.ToString();
        }
    }

    /// <summary>
    /// The table holds lowercase keys only, so uppercase letters reach them through the case swap
    /// in Leeter_NoCaseSensitive; 'A' also becomes "@".
    /// </summary>
    public class Leeter_L33T : Leeter_NoCaseSensitive
    {
        public Leeter_L33T()
            : base()
        {
        }

        protected override void InitConvTab()
        {
            // The null check stops the table from being rebuilt if InitConvTab is called again on
            // the same instance.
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
                conv_tab.Add('v', "\\/");
                conv_tab.Add('w', "w");
                conv_tab.Add('x', "×");
                conv_tab.Add('y', "Ψ");
                conv_tab.Add('z', "2");
            }

        }
    }

    /// <summary>
    /// Mixes lowercase keys with overrides for some capitals; a capital without its own key uses
    /// its lowercase mapping.
    /// </summary>
    public class Leeter_Grec : Leeter_NoCaseSensitive
    {
        public Leeter_Grec()
            : base()
        {
        }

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
}
