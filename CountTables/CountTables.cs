/*
 * Holds six static string-to-integer dictionaries shared across the assembly.
 */
using System.Collections.Generic;

internal class CountTables
{
    /// <summary>
    /// No field has an initializer, so each stays null until assigned.
    /// </summary>
    internal static Dictionary<string, int> Primary;
    internal static Dictionary<string, int> Secondary;
    internal static Dictionary<string, int> Tertiary;
    internal static Dictionary<string, int> Quaternary;
    internal static Dictionary<string, int> Quinary;
    internal static Dictionary<string, int> Senary;
}
