/*
 * Declares plain data types with no behaviour: two structs of paired values, two settings classes
 * with identical public fields, several int-backed enums, and three interfaces that each expose a
 * settable list. Nothing here runs code or shares state, so rules on how these values are filled
 * or read live with the code that uses them.
 */
namespace Iron.Pdf.Extensions {
    using System;
    /// <summary>
    /// Value type, so each copy is independent; a default instance has Kind set to Primary, because
    /// that member is 0.
    /// </summary>
    internal struct BoundaryPair {
        internal ffqpix Start;
        internal ffqpix End;
        internal BoundaryPair.PairKind Kind;
        internal enum PairKind : int {
            Primary = 0,
            Secondary = 1
        }
    }
    /// <summary>
    /// Values run from 0 to 2, and an unassigned field of this type reads as First.
    /// </summary>
    internal enum TripleOption : int {
        First = 0,
        Second = 1,
        Third = 2
    }
}
namespace Iron.Pdf.Extensions {
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Microsoft.CodeAnalysis;
    using System.Globalization;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.Design;
    using System.Text.Json;
    using System.Runtime.Versioning;
    /// <summary>
    /// Fields have no initialisers, so a new instance has null array, strings, culture, logger and
    /// directory, zero Scale and Count, and Enabled false; callers must set each field before they
    /// read it.
    /// </summary>
    internal class PrimarySettings {
        public char[] Separators;
        public string Prefix;
        public string Suffix;
        public double Scale;
        public bool Enabled;
        public System.Globalization.CultureInfo Culture;
        public System.Action<string> Log;
        public int Count;
        public System.IO.DirectoryInfo WorkingDirectory;
    }
    internal enum FourLevel : int {
        Level0 = 0,
        Level1 = 1,
        Level2 = 2,
        Level3 = 3
    }
    /// <summary>
    /// Has the same fields as PrimarySettings but is a separate type, so one cannot be assigned to
    /// the other without copying each field.
    /// </summary>
    internal class SecondarySettings {
        public char[] Separators;
        public string Prefix;
        public string Suffix;
        public double Scale;
        public bool Enabled;
        public System.Globalization.CultureInfo Culture;
        public System.Action<string> Log;
        public int Count;
        public System.IO.DirectoryInfo WorkingDirectory;
    }
    internal enum SevenOption : int {
        Option0 = 0,
        Option1 = 1,
        Option2 = 2,
        Option3 = 3,
        Option4 = 4,
        Option5 = 5,
        Option6 = 6
    }
    /// <summary>
    /// The setter lets a caller replace the whole list, not only change its contents.
    /// </summary>
    internal interface IEntryListOwner {
        System.Collections.Generic.List<ffqpse> Entries { get; set; }
    }
    internal interface INodeListOwner {
        System.Collections.Generic.List<ffqpsn> Nodes { get; set; }
    }
    internal interface IRecordListOwner {
        System.Collections.Generic.List<ffqpso> Records { get; set; }
    }
    /// <summary>
    /// Flags marks these as combinable with bitwise OR; each member is a distinct power of two from
    /// 1 to 16, and 0 means no flag is set.
    /// </summary>
    [System.Flags]
    internal enum FeatureFlags : int {
        Flag1 = 1,
        Flag2 = 2,
        Flag3 = 4,
        Flag4 = 8,
        Flag5 = 0x10
    }
    internal enum SixOption : int {
        Option0 = 0,
        Option1 = 1,
        Option2 = 2,
        Option3 = 3,
        Option4 = 4,
        Option5 = 5
    }
}
namespace Iron.Pdf.Extensions {
    using System;
    using System.IO;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using System.Xml.Schema;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Microsoft.CodeAnalysis;
    using System.ComponentModel.Design;
    using System.Globalization;
    using System.Diagnostics.CodeAnalysis;
    internal struct IntPair {
        public int First;
        public int Second;
    }
}
