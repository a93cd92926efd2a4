// Stand-in for Keyoti RapidSpell: the tests drive the dialog's logic without showing it.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("KingNotes.Tests")]
