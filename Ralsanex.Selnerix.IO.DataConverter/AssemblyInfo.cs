using System.Runtime.CompilerServices;

// The tests drive the program's internal members (the converters' event firing and settings).
[assembly: InternalsVisibleTo("DataConverter.Tests")]
