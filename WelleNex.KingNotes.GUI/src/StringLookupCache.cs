/*
 * Holds one static map from strings to integers.
 */
using System.Collections.Generic;

internal class StringLookupCache
{
	/// <summary>
	/// With no initializer, this stays null until something assigns it.
	/// </summary>
	internal static Dictionary<string, int> Entries;
}
