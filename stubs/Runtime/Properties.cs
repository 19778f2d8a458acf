// The stand-in node program (Host.exe) reaches the runtime's ports and operations directly; the
// tests reach the registry of transforms.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Host")]
[assembly: InternalsVisibleTo("Tests")]
