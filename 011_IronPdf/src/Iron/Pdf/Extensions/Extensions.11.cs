/*
 * Declares data shapes only: enums for match modes, content and element kinds and alignment, a set
 * of bit flags, two mutable state holders with identical fields, three interfaces that each expose
 * a settable entry list, and an index pair struct.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Iron.Pdf.Extensions
{
    internal enum MatchMode : int
    {
        None = 0,
        Partial = 1,
        Full = 2,
    }

    /// <summary>
    /// Fields start at their defaults until a caller sets them: references null, Value and Count
    /// zero, Enabled false.
    /// </summary>
    internal class ParseState
    {
        public char[] Separators;
        public string Text;
        public string Format;
        public double Value;
        public bool Enabled;
        public CultureInfo Culture;
        public Action<string> Log;
        public int Count;
        public DirectoryInfo Directory;
    }

    internal enum ContentKind : int
    {
        Unknown = 0,
        Text = 1,
        Image = 2,
        Vector = 3,
    }

    /// <summary>
    /// Same fields as ParseState but a distinct type, so neither can be passed where the other is
    /// expected.
    /// </summary>
    internal class FormatState
    {
        public char[] Separators;
        public string Text;
        public string Format;
        public double Value;
        public bool Enabled;
        public CultureInfo Culture;
        public Action<string> Log;
        public int Count;
        public DirectoryInfo Directory;
    }

    internal enum ElementKind : int
    {
        None = 0,
        Text = 1,
        Image = 2,
        Path = 3,
        Annotation = 4,
        Form = 5,
        Other = 6,
    }

    internal interface IItemEntryContainer
    {
        /// <summary>
        /// Having a setter lets callers replace the whole list, not only edit it.
        /// </summary>
        List<ItemEntry> Items
        {
            get;
            set;
        }
    }

    internal interface IGroupEntryContainer
    {
        List<GroupEntry> Groups
        {
            get;
            set;
        }
    }

    internal interface INodeEntryContainer
    {
        List<NodeEntry> Nodes
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Each member is a distinct power of two so they combine with bitwise OR, e.g. First | Third
    /// is 5; zero has no named member.
    /// </summary>
    [Flags]
    internal enum ProcessingFlags : int
    {
        First = 1,
        Second = 2,
        Third = 4,
        Fourth = 8,
        Fifth = 16,
    }

    internal enum Alignment : int
    {
        None = 0,
        Left = 1,
        Center = 2,
        Right = 3,
        Justify = 4,
        Distributed = 5,
    }

    /// <summary>
    /// Being a struct, it is copied on assignment, and a default instance holds 0 and 0.
    /// </summary>
    internal struct IndexPair
    {
        public int First;
        public int Second;
    }
}
