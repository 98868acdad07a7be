/*
 * Holds two static string-to-integer dictionaries shared process-wide; both stay null until
 * assigned.
 */
using System.Collections.Generic;
using System.Windows.Forms;

internal class TextIndexes {
	internal static Dictionary<string, int> PrimaryIndex;
	internal static Dictionary<string, int> SecondaryIndex;
}
