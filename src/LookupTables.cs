/*
 * Three static string-keyed integer maps, null until something assigns them.
 */
using System.Collections.Generic;

internal class LookupTables
{
    internal static Dictionary<string, int> FirstLookup;
    internal static Dictionary<string, int> SecondLookup;
    internal static Dictionary<string, int> ThirdLookup;
}
