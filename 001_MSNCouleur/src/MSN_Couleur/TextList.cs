/*
 * Named list of strings; AutoText keeps its between-letter separators in one.
 */
using System.Collections.Generic;

namespace MSN_Couleur
{
	public class TextList : List<string>
	{
	}
}
