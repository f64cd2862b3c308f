/*
 * A style factory takes its inputs through write-only properties, exposes the result as Formatted
 * and raises OnModify with a FormattedText; the delegates give the event signatures.
 */
using System;

namespace MSN_Couleur
{
    public delegate void SelectIndexDelegate(object sender, int Index);
    public delegate void StyleFactoryModifyDelegate(IStyleFactory sender, FormattedText Pseudo);
    public interface IStyleFactory
    {

        event StyleFactoryModifyDelegate OnModify;

        string Pseudo { set; }
        DecorationColor Decoration { set; }
        FormattedText Formatted { get; }
        StyledText Suffixe { set; }
        Leeter Leet { set; }
        bool Enabled { get; set; }
        void Update();
    }
}
