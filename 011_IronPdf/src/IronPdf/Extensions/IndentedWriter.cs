/*
 * Keeps process-wide static state: a stack of cumulative indent strings rooted at an empty level,
 * plus a flag for whether output is at a line start. Write overloads clear that flag and WriteLine
 * overloads set it again.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class IndentedWriter
    {
        private static readonly Stack<string> indentStack = new Stack<string>();
        private static bool atLineStart;

        static IndentedWriter() { atLineStart = true; indentStack.Push(""); }
        /// <summary>
        /// Each level extends the current top, so two default pushes leave four spaces on top.
        /// </summary>
        public static void PushIndent(string indent = "  ") { indentStack.Push(indentStack.Peek() + indent); }
        /// <summary>
        /// The root level is kept so Peek in PushIndent always finds a level.
        /// </summary>
        public static void PopIndent() { if (indentStack.Count == 1) throw new InvalidOperationException(); indentStack.Pop(); }
        private static void BeginWrite() { if (atLineStart) atLineStart = false; }
        public static void Write(object value) { BeginWrite(); }
        public static void Write(string text) { BeginWrite(); }
        public static void Write(string format, params object[] args) { BeginWrite(); }
        public static void WriteLine() { atLineStart = true; }
        public static void WriteLine(object value) { BeginWrite(); atLineStart = true; }
        public static void WriteLine(string text) { BeginWrite(); atLineStart = true; }
        public static void WriteLine(string format, params object[] args) { BeginWrite(); atLineStart = true; }
    }
}
