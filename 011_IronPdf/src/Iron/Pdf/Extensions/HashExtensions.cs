/*
 * Provides two vmgeaj implementations that carry an assembly, a timestamp and a set of strings
 * read through the tkcp* members. vmgeke takes a snapshot of another vmgeaj when it is built. It
 * copies each value except tkcpew, which it replaces with a fixed string, and it keeps the
 * source's tkcpew under jstalb. vmgekf is a mutable holder built from a single string, and its
 * tkcpev reads the clock on every access.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions
{
    internal class vmgeke : vmgeaj
    {
        private readonly Assembly assembly;
        private readonly DateTime timestamp;
        private readonly string endpoint;
        private readonly string originalEndpoint;
        private readonly string parameters;
        private readonly string tags;
        private readonly string extra;
        private readonly string features;
        private readonly string hardwareId;

        /// <summary>
        /// Each member of original is read once here, so later changes to original's settable
        /// members do not show up in this object.
        /// </summary>
        public vmgeke(vmgeaj original)
        {
            assembly = original.tkcpeu;
            timestamp = original.tkcpev;
            // The source's tkcpew is replaced by a fixed string, and the source value stays
            // reachable only through jstalb.
            endpoint = vmgelx.dkqlkl(173567);
            originalEndpoint = original.tkcpew;
            parameters = original.tkcpex;
            tags = original.tkcpez;
            extra = original.tkcpfa;
            features = original.tkcpfb;
            hardwareId = original.tkcpey;
        }
        public Assembly tkcpeu => assembly;
        public DateTime tkcpev => timestamp;
        public string tkcpew => endpoint;
        public string jstalb => originalEndpoint;
        public string tkcpex => parameters;
        public string tkcpez => tags;
        public string tkcpfa => extra;
        public string tkcpfb => features;
        public string tkcpey => hardwareId;
    }

    internal class vmgekf : vmgeaj
    {
        private string endpoint;
        public vmgekf(string contextId) => tkcpew = contextId;

        public Assembly tkcpeu => typeof(vmgekf).Assembly;
        /// <summary>
        /// This is evaluated on every read, so two reads can return different times, unlike vmgeke,
        /// which freezes the value at construction.
        /// </summary>
        public DateTime tkcpev => DateTime.UtcNow;
        public string tkcpew { get => endpoint; set => endpoint = value; }
        public string tkcpex { get => parameters; set => parameters = value; }
        public string tkcpez { get => tags; set => tags = value; }
        public string tkcpfa { get => extra; set => extra = value; }
        public string tkcpfb { get => features; set => features = value; }
        /// <summary>
        /// This is read-only, so hardwareId keeps its initializer value for the object's whole
        /// life.
        /// </summary>
        public string tkcpey { get => hardwareId; }
        /// <summary>
        /// Field initializers run before the constructor body, so these defaults are already set
        /// when the constructor assigns tkcpew.
        /// </summary>
        private string parameters = vmgelx.dkqlkl(173482);
        private string tags = vmgelx.dkqlkl(173497);
        private string extra = vmgelx.dkqlkl(173398);
        private string features = vmgelx.dkqlkl(173421);
        private readonly string hardwareId = vmgelx.dkqlkl(173437);
    }
}
