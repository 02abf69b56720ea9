/*
 * Builds message text from strings looked up by integer key through ofoxdf.ryfcoj. Every Format
 * overload first asks UsingResourceKeys which mode applies: in one mode the format and its
 * arguments are joined with a looked-up separator, in the other they go through string.Format.
 * Each Message property passes one fixed key into the one-object Format overload and rebuilds its
 * text on every read. ResourceType exposes the type ofowwq.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions {
    /// <summary>
    /// Static and internal, so members are reached as SR.Member only from inside this assembly; it
    /// holds no mutable fields, so concurrent reads need no locking.
    /// </summary>
    internal static class SR {
        private const string ResourceTypeName = "FxResources.System.Xml.XmlDocument.SR";


        /// <summary>
        /// NoInlining keeps the JIT from folding this check into callers, so each Format call makes
        /// a real call that reads ofoxdg.ryfcoj(0) afresh; nothing is cached, so the mode follows
        /// whatever that lookup returns at the time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool UsingResourceKeys() => ofoxdg.ryfcoj(0) != 0;
        
        /// <summary>
        /// Array overload: a null args array returns format untouched in both modes, before the
        /// mode is even checked, so Format(f, null) with an untyped null yields f.
        /// </summary>
        internal static string Format(string format, params object[] args) {
            if (args == null)
                return format;
            // num acts as a mode flag: 0 means resource-key mode, where the pieces are joined, and
            // 1 means normal string.Format.
            int num;
            if (UsingResourceKeys())
                num = 0;
            else
                num = 1;
            // In key mode the format is glued straight onto the joined arguments with no separator
            // between them, unlike the fixed-count overloads below, which make the format one of
            // the joined parts. Trace: format "A{0}" with args {1, 2} gives "A{0}" + "1" + sep +
            // "2", where sep is the string from ofoxdf.ryfcoj(508097).
            if (num == 0)
                return format + string.Join(ofoxdf.ryfcoj(508097), args);
            // Normal mode: string.Format throws FormatException if format names a placeholder
            // index above args.Length - 1, and ArgumentNullException if format is null; extra
            // arguments are ignored.
            return string.Format(format, args);
        }

        /// <summary>
        /// One-argument overload, the one every Message property calls; the (string)null they pass
        /// binds here rather than to the params overload, so arg0 is null instead of args being
        /// null.
        /// </summary>
        internal static string Format(string format, object arg0) {
            int num;
            if (UsingResourceKeys())
                num = 0;
            else
                num = 1;
            if (num == 0) {
                // The array length comes from ofoxdg.ryfcoj(7) and the two slot indices from
                // ofoxdg.ryfcoj(0) and ofoxdg.ryfcoj(1); those indices must fall inside that
                // length or the store throws IndexOutOfRangeException, and slots never written
                // stay null.
                object[] parts = new object[ofoxdg.ryfcoj(7)];
                parts[ofoxdg.ryfcoj(0)] = format;
                parts[ofoxdg.ryfcoj(1)] = arg0;
                // string.Join over an object array turns each element into text and writes the
                // separator from ofoxdf.ryfcoj(508126) between neighbouring elements, in array
                // index order.
                return string.Join(ofoxdf.ryfcoj(508126), parts);
            }
            // With arg0 null, a {0} placeholder in format renders as empty text rather than
            // throwing.
            return string.Format(format, arg0);
        }

        /// <summary>
        /// Two-argument form of the same split; arg1 takes the slot keyed by ofoxdg.ryfcoj(7), the
        /// same key the one-argument overload uses for its array length.
        /// </summary>
        internal static string Format(string format, object arg0, object arg1) {
            int num;
            if (UsingResourceKeys())
                num = 0;
            else
                num = 1;
            if (num == 0) {
                // Length keyed by ofoxdg.ryfcoj(18); the three slot keys must each resolve to a
                // distinct index below it, or one part overwrites another in the joined text.
                object[] parts = new object[ofoxdg.ryfcoj(18)];
                parts[ofoxdg.ryfcoj(0)] = format;
                parts[ofoxdg.ryfcoj(1)] = arg0;
                parts[ofoxdg.ryfcoj(7)] = arg1;
                return string.Join(ofoxdf.ryfcoj(508123), parts);
            }
            return string.Format(format, arg0, arg1);
        }

        /// <summary>
        /// Three-argument form; its separator key ofoxdf.ryfcoj(508120) differs from those of the
        /// other overloads, so each overload reads its own separator string.
        /// </summary>
        internal static string Format(string format, object arg0, object arg1, object arg2) {
            int num;
            if (UsingResourceKeys())
                num = 0;
            else
                num = 1;
            if (num == 0) {
                // Length keyed by ofoxdg.ryfcoj(8) with slots keyed 0, 1, 7 and 18; format and the
                // three arguments appear in the joined text in that order only if the looked-up
                // indices rise in that order.
                object[] parts = new object[ofoxdg.ryfcoj(8)];
                parts[ofoxdg.ryfcoj(0)] = format;
                parts[ofoxdg.ryfcoj(1)] = arg0;
                parts[ofoxdg.ryfcoj(7)] = arg1;
                parts[ofoxdg.ryfcoj(18)] = arg2;
                return string.Join(ofoxdf.ryfcoj(508120), parts);
            }
            // Normal mode passes all three arguments; placeholders {0} to {2} in format map to
            // arg0, arg1 and arg2.
            return string.Format(format, arg0, arg1, arg2);
        }


        /// <summary>
        /// Each MessageNN getter passes its own literal key through Format(string, object) with a
        /// null argument; the text is rebuilt on every read, not stored, so reading a property
        /// twice does two lookups and two formats.
        /// </summary>
        internal static string Message01 {
            // In key mode the result is the looked-up text joined with a null part; in normal mode
            // it is that text formatted with a null {0}.
            get => Format(ofoxdf.ryfcoj(508117), (string)null);
        }

        internal static string Message02 {
            get => Format(ofoxdf.ryfcoj(507938), (string)null);
        }

        internal static string Message03 {
            get => Format(ofoxdf.ryfcoj(507915), (string)null);
        }

        internal static string Message04 {
            get => Format(ofoxdf.ryfcoj(507922), (string)null);
        }

        internal static string Message05 {
            get => Format(ofoxdf.ryfcoj(508028), (string)null);
        }

        internal static string Message06 {
            get => Format(ofoxdf.ryfcoj(507971), (string)null);
        }

        internal static string Message07 {
            get => Format(ofoxdf.ryfcoj(508841), (string)null);
        }

        internal static string Message08 {
            get => Format(ofoxdf.ryfcoj(508811), (string)null);
        }

        internal static string Message09 {
            get => Format(ofoxdf.ryfcoj(508818), (string)null);
        }

        internal static string Message10 {
            get => Format(ofoxdf.ryfcoj(508923), (string)null);
        }

        internal static string Message11 {
            get => Format(ofoxdf.ryfcoj(508865), (string)null);
        }

        internal static string Message12 {
            get => Format(ofoxdf.ryfcoj(508713), (string)null);
        }

        internal static string Message13 {
            get => Format(ofoxdf.ryfcoj(508720), (string)null);
        }

        internal static string Message14 {
            get => Format(ofoxdf.ryfcoj(508702), (string)null);
        }

        internal static string Message15 {
            get => Format(ofoxdf.ryfcoj(508772), (string)null);
        }

        internal static string Message16 {
            get => Format(ofoxdf.ryfcoj(508743), (string)null);
        }

        internal static string Message17 {
            get => Format(ofoxdf.ryfcoj(508590), (string)null);
        }

        internal static string Message18 {
            get => Format(ofoxdf.ryfcoj(508578), (string)null);
        }

        internal static string Message19 {
            get => Format(ofoxdf.ryfcoj(508557), (string)null);
        }

        internal static string Message20 {
            get => Format(ofoxdf.ryfcoj(508574), (string)null);
        }

        internal static string Message21 {
            get => Format(ofoxdf.ryfcoj(508655), (string)null);
        }

        internal static string Message22 {
            get => Format(ofoxdf.ryfcoj(508667), (string)null);
        }

        internal static string Message23 {
            get => Format(ofoxdf.ryfcoj(508615), (string)null);
        }

        internal static string Message24 {
            get => Format(ofoxdf.ryfcoj(508624), (string)null);
        }

        internal static string Message25 {
            get => Format(ofoxdf.ryfcoj(508451), (string)null);
        }

        internal static string Message26 {
            get => Format(ofoxdf.ryfcoj(508467), (string)null);
        }

        internal static string Message27 {
            get => Format(ofoxdf.ryfcoj(508419), (string)null);
        }

        internal static string Message28 {
            get => Format(ofoxdf.ryfcoj(508432), (string)null);
        }

        internal static string Message29 {
            get => Format(ofoxdf.ryfcoj(508541), (string)null);
        }

        internal static string Message30 {
            get => Format(ofoxdf.ryfcoj(508528), (string)null);
        }

        internal static string Message31 {
            get => Format(ofoxdf.ryfcoj(508511), (string)null);
        }

        /// <summary>
        /// The property number carries no link to the key it reads, so adding or renumbering a
        /// message means copying this getter shape with the wanted key; the keys are not in sorted
        /// order.
        /// </summary>
        internal static string Message32 {
            get => Format(ofoxdf.ryfcoj(511402), (string)null);
        }

        internal static string Message33 {
            get => Format(ofoxdf.ryfcoj(511416), (string)null);
        }

        internal static string Message34 {
            get => Format(ofoxdf.ryfcoj(511368), (string)null);
        }

        internal static string Message35 {
            get => Format(ofoxdf.ryfcoj(511378), (string)null);
        }

        internal static string Message36 {
            get => Format(ofoxdf.ryfcoj(511483), (string)null);
        }

        internal static string Message37 {
            get => Format(ofoxdf.ryfcoj(511445), (string)null);
        }

        internal static string Message38 {
            get => Format(ofoxdf.ryfcoj(511264), (string)null);
        }

        internal static string Message39 {
            get => Format(ofoxdf.ryfcoj(511240), (string)null);
        }

        internal static string Message40 {
            get => Format(ofoxdf.ryfcoj(511341), (string)null);
        }

        internal static string Message41 {
            get => Format(ofoxdf.ryfcoj(511352), (string)null);
        }

        internal static string Message42 {
            get => Format(ofoxdf.ryfcoj(511326), (string)null);
        }

        internal static string Message43 {
            get => Format(ofoxdf.ryfcoj(511138), (string)null);
        }

        internal static string Message44 {
            get => Format(ofoxdf.ryfcoj(511117), (string)null);
        }

        internal static string Message45 {
            get => Format(ofoxdf.ryfcoj(511132), (string)null);
        }

        internal static string Message46 {
            get => Format(ofoxdf.ryfcoj(511200), (string)null);
        }

        internal static string Message47 {
            get => Format(ofoxdf.ryfcoj(511177), (string)null);
        }

        internal static string Message48 {
            get => Format(ofoxdf.ryfcoj(511188), (string)null);
        }

        internal static string Message49 {
            get => Format(ofoxdf.ryfcoj(511039), (string)null);
        }

        internal static string Message50 {
            get => Format(ofoxdf.ryfcoj(510988), (string)null);
        }

        internal static string Message51 {
            get => Format(ofoxdf.ryfcoj(510996), (string)null);
        }

        internal static string Message52 {
            get => Format(ofoxdf.ryfcoj(511078), (string)null);
        }

        internal static string Message53 {
            get => Format(ofoxdf.ryfcoj(511089), (string)null);
        }

        internal static string Message54 {
            get => Format(ofoxdf.ryfcoj(511041), (string)null);
        }

        internal static string Message55 {
            get => Format(ofoxdf.ryfcoj(511904), (string)null);
        }

        internal static string Message56 {
            get => Format(ofoxdf.ryfcoj(511875), (string)null);
        }

        internal static string Message57 {
            get => Format(ofoxdf.ryfcoj(511968), (string)null);
        }

        internal static string Message58 {
            get => Format(ofoxdf.ryfcoj(511967), (string)null);
        }

        internal static string Message59 {
            get => Format(ofoxdf.ryfcoj(511787), (string)null);
        }

        internal static string Message60 {
            get => Format(ofoxdf.ryfcoj(511796), (string)null);
        }

        internal static string Message61 {
            get => Format(ofoxdf.ryfcoj(511747), (string)null);
        }

        internal static string Message62 {
            get => Format(ofoxdf.ryfcoj(511768), (string)null);
        }

        internal static string Message63 {
            get => Format(ofoxdf.ryfcoj(511848), (string)null);
        }

        internal static string Message64 {
            get => Format(ofoxdf.ryfcoj(511863), (string)null);
        }

        internal static string Message65 {
            get => Format(ofoxdf.ryfcoj(511834), (string)null);
        }

        internal static string Message66 {
            get => Format(ofoxdf.ryfcoj(511651), (string)null);
        }

        internal static string Message67 {
            get => Format(ofoxdf.ryfcoj(511665), (string)null);
        }

        internal static string Message68 {
            get => Format(ofoxdf.ryfcoj(511643), (string)null);
        }

        internal static string Message69 {
            get => Format(ofoxdf.ryfcoj(511715), (string)null);
        }

        internal static string Message70 {
            get => Format(ofoxdf.ryfcoj(511728), (string)null);
        }

        internal static string Message71 {
            get => Format(ofoxdf.ryfcoj(511681), (string)null);
        }

        internal static string Message72 {
            get => Format(ofoxdf.ryfcoj(511535), (string)null);
        }

        internal static string Message73 {
            get => Format(ofoxdf.ryfcoj(511548), (string)null);
        }

        internal static string Message74 {
            get => Format(ofoxdf.ryfcoj(511489), (string)null);
        }

        internal static string Message75 {
            get => Format(ofoxdf.ryfcoj(511505), (string)null);
        }

        internal static string Message76 {
            get => Format(ofoxdf.ryfcoj(511590), (string)null);
        }

        internal static string Message77 {
            get => Format(ofoxdf.ryfcoj(511607), (string)null);
        }

        internal static string Message78 {
            get => Format(ofoxdf.ryfcoj(511560), (string)null);
        }

        internal static string Message79 {
            get => Format(ofoxdf.ryfcoj(510374), (string)null);
        }

        internal static string Message80 {
            get => Format(ofoxdf.ryfcoj(510385), (string)null);
        }

        internal static string Message81 {
            get => Format(ofoxdf.ryfcoj(510364), (string)null);
        }

        internal static string Message82 {
            get => Format(ofoxdf.ryfcoj(510440), (string)null);
        }

        internal static string Message83 {
            get => Format(ofoxdf.ryfcoj(510454), (string)null);
        }

        /// <summary>
        /// Like every other accessor, this can throw whatever Format throws, such as
        /// FormatException in normal mode when the looked-up text holds a placeholder above {0}.
        /// </summary>
        internal static string Message84 {
            get => Format(ofoxdf.ryfcoj(510401), (string)null);
        }

        /// <summary>
        /// typeof(ofowwq) is resolved at compile time, so reading this performs no lookup and never
        /// returns null.
        /// </summary>
        internal static Type ResourceType {
            get => typeof(ofowwq);
        }
    }
}
