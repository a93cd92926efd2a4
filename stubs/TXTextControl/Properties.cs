// Stand-in for TX Text Control: lets the RapidSpell stand-in see the field ranges it skips.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Keyoti.RapidSpell")]
