/*
 * A plain list of strings, used by AutoText for its separator texts.
 */
using System.Collections.Generic;

namespace MSN_Couleur
{
	public class TextList : List<string>
	{}
}
