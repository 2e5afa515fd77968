// The tests reach the program's internal start (Startup.Program) and licence provider.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("FAB2015.Tests")]
