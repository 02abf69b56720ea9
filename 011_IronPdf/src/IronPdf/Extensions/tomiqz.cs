/*
 * Chooses and builds one of several tomirt implementations, either from a tomisa value or from the
 * length of a byte array. It also defines four of those implementations. Each implementation's
 * constructor decodes its own embedded strings into a data array, a tomiyw key, a tomjch verifier
 * and a name. It then exposes them through read-only properties, alongside a fixed tomisa tag. The
 * length-based selectors test inclusive ranges in a fixed order, so the first matching range
 * decides the result, and any length outside every range throws ArgumentException.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class tomiru
    {
        /// <summary>
        /// Maps a tomisa value to a new instance of the matching class, allocating a fresh object
        /// on each call. A value with no case throws ArgumentException with a decoded message.
        /// </summary>
        public static tomirt luldnk(tomisa kind)
        {
            switch (kind)
            {
                case tomisa.bhcgag:
                    return new tomirv();
                case tomisa.bhcgah:
                    return new tomirw();
                case tomisa.bhcgai:
                    return new tomirx();
                case tomisa.bhcgaj:
                    return new tomiry();
                case tomisa.bhcgak:
                    return new tomirz();
                default:
                    throw new ArgumentException(tomjhj.qbxjsf(tomokk.bfpxhq("", 61895), tomokh.bfpxhg(248)));
            }
        }
        /// <summary>
        /// Picks an implementation from the array's length alone and never reads its contents. Each
        /// range includes both ends and is checked top to bottom, so a length inside two ranges
        /// would go to the earlier class. A null array throws NullReferenceException on the Length
        /// read, before any range test.
        /// </summary>
        public static tomirt luldnl(byte[] data)
        {
            int length = data.Length;
            if (length >= tomokh.bfpxhg(86) && length <= tomokh.bfpxhg(87))
                return new tomirv();
            if (length >= tomokh.bfpxhg(98) && length <= tomokh.bfpxhg(99))
                return new tomirw();
            if (length >= tomokh.bfpxhg(60) && length <= tomokh.bfpxhg(111))
                return new tomirx();
            if (length >= tomokh.bfpxhg(140) && length <= tomokh.bfpxhg(141))
                return new tomiry();
            if (length >= tomokh.bfpxhg(249) && length <= tomokh.bfpxhg(250))
                return new tomirz();
            throw new ArgumentException(string.Format(tomjhj.qbxjsf(tomokk.bfpxhq("", 60174), tomokh.bfpxhg(251)), (object)length));
        }
        /// <summary>
        /// Uses the same scheme as luldnl but with its own set of bounds, so one array length can
        /// select a different class here than there. A length matching no range throws
        /// ArgumentException with the length formatted into the message.
        /// </summary>
        public static tomirt luldnm(byte[] data)
        {
            int length = data.Length;
            if (length >= tomokh.bfpxhg(73) && length <= tomokh.bfpxhg(75))
                return new tomirv();
            if (length >= tomokh.bfpxhg(81) && length <= tomokh.bfpxhg(83))
                return new tomirw();
            if (length >= tomokh.bfpxhg(38) && length <= tomokh.bfpxhg(50))
                return new tomirx();
            if (length >= tomokh.bfpxhg(98) && length <= tomokh.bfpxhg(99))
                return new tomiry();
            if (length >= tomokh.bfpxhg(111) && length <= tomokh.bfpxhg(112))
                return new tomirz();
            throw new ArgumentException(string.Format(tomjhj.qbxjsf(tomokk.bfpxhq("", 57560), tomokh.bfpxhg(252)), (object)length));
        }
    }
    /// <summary>
    /// An implementation whose key is assembled from three tomiyu values and whose verifier also
    /// needs a point derived from that key.
    /// </summary>
    internal sealed class tomirv : tomirt
    {
        private byte[] data;
        private tomiyw key;
        private tomjch verifier;
        private string name;
        /// <summary>
        /// A fixed tag for this class, produced by an encoded constant on each read rather than
        /// stored in a field.
        /// </summary>
        public tomisa vndlwr { get{ return (tomisa)tomokh.bfpxhg(0); } }
        public byte[] vndlws { get{ return data; } }
        public tomiyw vndlwt { get{ return key; } }
        public tomjch vndlwu { get{ return verifier; } }
        public string vndlwv { get{ return name; } }
        /// <summary>
        /// Builds everything eagerly, so a failing decode surfaces here as a constructor exception.
        /// The order matters: key must exist before uifsyb can derive the point, and the point must
        /// exist before tomjch is built from key, point and fourth.
        /// </summary>
        public tomirv()
        {
            data = tomizu.sybjni(new tomiyu(tomjhj.qbxjsf(tomokk.bfpxhq("", 62541), tomokh.bfpxhg(253))));
            // All four tomiyu parts are built with the same second argument.
            tomiyu first = new tomiyu(tomjhj.qbxjsf(tomokk.bfpxhq("", 60238), tomokh.bfpxhg(254)), tomokh.bfpxhg(37));
            tomiyu second = new tomiyu(tomjhj.qbxjsf(tomokk.bfpxhq("", 62692), tomokh.bfpxhg(256)), tomokh.bfpxhg(37));
            tomiyu third = new tomiyu(tomjhj.qbxjsf(tomokk.bfpxhq("", 57437), tomokh.bfpxhg(257)), tomokh.bfpxhg(37));
            tomiyu fourth = new tomiyu(tomjhj.qbxjsf(tomokk.bfpxhq("", 61700), tomokh.bfpxhg(259)), tomokh.bfpxhg(37));
            key = new tomiyy(first, second, third);
            tomizd point = key.uifsyb(tomjaj.jjkkxw(tomjhj.qbxjsf(tomokk.bfpxhq("", 60561), tomokh.bfpxhg(258))));
            verifier = new tomjch(key, point, fourth);
            name = tomjhj.qbxjsf(tomokk.bfpxhq("", 60529), tomokh.bfpxhg(255));
        }
    }
    /// <summary>
    /// An implementation whose key and verifier inputs come from one parsed parameter bundle
    /// instead of separate values.
    /// </summary>
    internal sealed class tomirw : tomirt
    {
        private byte[] data;
        private tomiyw key;
        private tomjch verifier;
        private string name;
        public tomisa vndlwr { get{ return (tomisa)tomokh.bfpxhg(1); } }
        public byte[] vndlws { get{ return data; } }
        public tomiyw vndlwt { get{ return key; } }
        public tomjch vndlwu { get{ return verifier; } }
        public string vndlwv { get{ return name; } }
        public tomirw()
        {
            data = tomizu.sybjni(new tomiyu(tomjhj.qbxjsf(tomokk.bfpxhq("", 57832), tomokh.bfpxhg(260))));
            // phdboz turns a decoded string into a tomjgf bundle. Its eheium member is both the
            // stored key and the first verifier argument, so key and verifier hold the same
            // object.
            tomjgf parameters = tomjgv.phdboz(tomjhj.qbxjsf(tomokk.bfpxhq("", 61437), tomokh.bfpxhg(262)));
            key = parameters.eheium;
            verifier = new tomjch(parameters.eheium, parameters.eheiun, parameters.eheiuo, parameters.eheiup);
            name = tomjhj.qbxjsf(tomokk.bfpxhq("", 61407), tomokh.bfpxhg(261));
        }
    }
    /// <summary>
    /// Follows the same construction pattern as tomirw, differing only in its encoded inputs and
    /// the tag it reports.
    /// </summary>
    internal sealed class tomirx : tomirt
    {
        private byte[] data;
        private tomiyw key;
        private tomjch verifier;
        private string name;
        public tomisa vndlwr { get{ return (tomisa)tomokh.bfpxhg(6); } }
        public byte[] vndlws { get{ return data; } }
        public tomiyw vndlwt { get{ return key; } }
        public tomjch vndlwu { get{ return verifier; } }
        public string vndlwv { get{ return name; } }
        public tomirx()
        {
            data = tomizu.sybjni(new tomiyu(tomjhj.qbxjsf(tomokk.bfpxhq("", 60861), tomokh.bfpxhg(263))));
            tomjgf parameters = tomjgv.phdboz(tomjhj.qbxjsf(tomokk.bfpxhq("", 61594), tomokh.bfpxhg(264)));
            key = parameters.eheium;
            verifier = new tomjch(parameters.eheium, parameters.eheiun, parameters.eheiuo, parameters.eheiup);
            name = tomjhj.qbxjsf(tomokk.bfpxhq("", 58119), tomokh.bfpxhg(265));
        }
    }
    /// <summary>
    /// Like tomirw, except that its data tomiyu is built with the extra second argument that tomirv
    /// passes for its key parts.
    /// </summary>
    internal sealed class tomiry : tomirt
    {
        private byte[] data;
        private tomiyw key;
        private tomjch verifier;
        private string name;
        public tomisa vndlwr { get{ return (tomisa)tomokh.bfpxhg(7); } }
        public byte[] vndlws { get{ return data; } }
        public tomiyw vndlwt { get{ return key; } }
        public tomjch vndlwu { get{ return verifier; } }
        public string vndlwv { get{ return name; } }
        public tomiry()
        {
            data = tomizu.sybjni(new tomiyu(tomjhj.qbxjsf(tomokk.bfpxhq("", 61884), tomokh.bfpxhg(266)), tomokh.bfpxhg(37)));
            tomjgf parameters = tomjgv.phdboz(tomjhj.qbxjsf(tomokk.bfpxhq("", 58438), tomokh.bfpxhg(268)));
            key = parameters.eheium;
            verifier = new tomjch(parameters.eheium, parameters.eheiun, parameters.eheiuo, parameters.eheiup);
            name = tomjhj.qbxjsf(tomokk.bfpxhq("", 62938), tomokh.bfpxhg(267));
        }
    }
}
