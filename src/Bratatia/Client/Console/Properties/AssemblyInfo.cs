using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Bratatia.Tests")]
