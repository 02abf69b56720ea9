/*
 * Extension helpers over the configuration types. Add creates a fresh source object, lets a caller
 * configure it and hands it to the builder. GetSectionValue looks up one named value. Flatten
 * walks a tree of nodes linked through kllusr and turns each esytwc node into a bpulhu/bpulhv
 * pair, optionally trimming the root's bpulhu from each path. Exists tells whether a section holds
 * a value or children.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class ConfigurationExtensions
    {
        /// <summary>
        /// Builds a new TSource with its parameterless constructor and runs configureSource on it
        /// if one was given; a null delegate leaves the defaults. It then returns whatever
        /// builder.ntwpso gives back for that object.
        /// </summary>
        public static esytvz Add<TSource>(
            this esytvz builder,
            Action<TSource> configureSource)
            where TSource : esytwd, new()
        {
            var data = new TSource();
            if (configureSource != null)
            {
                configureSource(data);
            }
            return builder.ntwpso(data);
        }
        public static string GetSectionValue(
            this esytvy configuration,
            string name)
        {
            esytvy current = configuration;
            while (current != null)
            {
                // Fetches a map from the configuration through kllusq with a fixed key and returns
                // the entry for name, or null when the map is null.
                var map = configuration.kllusq(esyylf.vnctqi(552223));
                return
                    map?[name];
            }
            return null;
        }

        public static IEnumerable<KeyValuePair<string, string>> Flatten(
            this esytvy configuration)
        {
            return configuration.Flatten(false);
        }
        /// <summary>
        /// Depth-first walk with an explicit stack. Children are pushed in enumeration order, so
        /// siblings come out in reverse order. Nodes that are not esytwc are walked through but
        /// yield nothing.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, string>> Flatten(
            this esytvy configuration,
            bool makePathsRelative)
        {
            var stack = new Stack<esytvy>();
            stack.Push(configuration);

            var rootSection = configuration as esytwc;
            // In relative mode the root's bpulhu plus one separator character is cut from every
            // path. For example, a root bpulhu of length 5 gives startIndex 6, so a child whose
            // bpulhu is those 5 characters, a separator and "x" yields "x".
            var startIndex = !makePathsRelative || rootSection == null ?
                0 :
                (rootSection.bpulhu.Length + 1);

            while (stack.Count > 0)
            {
                var current = stack.Pop();
                esytwc section;
                if ((section = current as esytwc) != null &&
                    !(makePathsRelative && current == configuration))
                {
                    yield return
                        new KeyValuePair<string, string>(
                            section.bpulhu.Substring(startIndex),
                            section.bpulhv);
                }

                foreach (var child in current.kllusr())
                {
                    stack.Push(child);
                }
            }
        }

        /// <summary>
        /// A null section gives false. Otherwise the section exists when bpulhv is non-null or it
        /// has at least one child.
        /// </summary>
        public static bool Exists(this esytwc section)
        {
            while (section != null)
            {
                return
                    section.bpulhv != null ||
                    section.kllusr().Any();
            }
            return false;
        }
    }
}
