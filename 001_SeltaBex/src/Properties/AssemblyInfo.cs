using System.Reflection;
using System.Runtime.CompilerServices;

// The Creator's version, which Creator hands to CompatibilityManager (a course stamped with a higher
// major version is refused) and to CourseBuilder (which stamps it into each course). 6.2 is the
// release that the "New in Creator 6.2.0" alert (NewInCreator620Alert) belongs to.
[assembly: AssemblyVersion("6.2.0.0")]
[assembly: AssemblyFileVersion("6.2.0.0")]
[assembly: InternalsVisibleTo("Tests")]
