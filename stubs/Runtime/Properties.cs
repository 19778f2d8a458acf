// The stand-in node program (Host.exe) reaches the runtime's ports and operations directly.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Host")]
