/*
 * Output generator contract: name, multi-line and smiley flags, Convert, and last-conversion
 * errors.
 */
using System;

namespace MSN_Couleur
{
    public interface IColorCodeGen
    {
        string Name { get; }
        bool AllowMultiLine { get; }
        bool AllowSmiley { get; }

        string Convert(FormattedText text);
        string[] LastErrors { get; }
    }

}
