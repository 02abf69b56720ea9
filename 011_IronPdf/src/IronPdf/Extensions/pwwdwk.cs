/*
 * Provides PDF-writing helpers: a lazily filled table of entries that is serialized between fixed
 * byte markers, a stream wrapper that can push back one byte, and two string-keyed stores of
 * entries. pwwdwk fills its Hashtable with defaults on the first lookup and writes every stored
 * entry through each entry's own vsyugk. pwwdwm forwards all calls to the wrapped stream except
 * ReadByte, which first returns any byte pushed back with gnbodn. pwwdwo turns values into strings
 * through the owning pwwdyg and keeps them in separate tables.
 */
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    internal partial class pwwdwk : pwwdvo, pwwdvm, pwwdvl, pwwdto
    {
        /// <summary>
        /// Stays false until the first skckbt call, which triggers AddDefaultEntries once.
        /// </summary>
        private bool initialized;
        private readonly Hashtable entries;
        public pwwdwk(pwwdyg owner)
            : base(owner)
        {
            entries = new Hashtable();
        }
        /// <summary>
        /// Adds each of the four pwwdwj defaults only when its ykx() key is not already present, so
        /// entries stored earlier are kept.
        /// </summary>
        private void AddDefaultEntries()
        {
            // Set before the skckbt calls below, so that a call back into skckbt sees it as true
            // and does not run this method again.
            initialized = true;
            if (!entries.ContainsKey(pwwdwj.lnxkkd.ykx()))
            {
                skckbt(pwwdwj.lnxkkd);
            }
            if (!entries.ContainsKey(pwwdwj.lnxkka.ykx()))
            {
                skckbt(pwwdwj.lnxkka);
            }
            if (!entries.ContainsKey(pwwdwj.lnxkkb.ykx()))
            {
                skckbt(pwwdwj.lnxkkb);
            }
            if (!entries.ContainsKey(pwwdwj.lnxkkc.ykx()))
            {
                skckbt(pwwdwj.lnxkkc);
            }
        }
        /// <summary>
        /// Returns the entry stored under key, or null when there is none; the first call fills in
        /// the defaults before looking up.
        /// </summary>
        public pwwdwj skckbt(string key)
        {
            if (!initialized)
            {
                AddDefaultEntries();
            }
            if (entries.ContainsKey(key))
            {
                return (pwwdwj)entries[key];
            }
            return null;
        }
        public override void yjsjwx(Stream stream)
        {
        }
        /// <summary>
        /// Writes the header bytes, pwwdvo.bxbdgm and the opening bytes, then each entry, then the
        /// closing bytes, with bxbdgo.pleokv called after the opening and again at the end.
        /// </summary>
        public virtual void vsyugk(Stream stream)
        {
            byte[] header = pwwdsv.yio(pwweyr.bddbwd("AQEBAQEBAQEBAQECAQEBAQ==", 62051));
            stream.Write(header, 0, header.Length);
            byte[] start = pwwdvo.bxbdgm;
            stream.Write(start, 0, start.Length);
            byte[] opening = pwwdsv.yio(pwweyr.bddbwd("DAEBAQEBAQEBAQEBAQEBAQEBAQE=", 57692));
            stream.Write(opening, 0, opening.Length);
            bxbdgo.pleokv(stream);
            // Hashtable enumeration does not follow insertion order, so the entries appear in the
            // table's own order.
            foreach (pwwdwj entry in entries.Values)
            {
                entry.vsyugk(stream);
            }
            byte[] closing = pwwdsv.yio(pwweyr.bddbwd("", 60062));
            stream.Write(closing, 0, closing.Length);
            bxbdgo.pleokv(stream);
        }
    }
    internal sealed class pwwdwl
    {
        /// <summary>
        /// Integer constants; pkndgh and pkndgi share the value 0.
        /// </summary>
        public const int pkndgh = 0;
        public const int pkndgi = 0;
        public const int pkndgj = 2;
        public const int pkndgk = 3;
        public const int pkndgl = 4;
    }
    internal partial class pwwdwm : Stream
    {
        private readonly Stream inner;
        /// <summary>
        /// Holds the pushed-back byte, or -1 when none is waiting; a real byte is always 0 to 255,
        /// so -1 cannot be mistaken for one.
        /// </summary>
        private int pushedBack = -1;
        public pwwdwm(Stream baseStream)
        {
            inner = baseStream;
        }
        public override void Flush()
        {
            inner.Flush();
        }
        /// <summary>
        /// Returns a pending pushed-back byte once and clears it; otherwise it reads from the
        /// wrapped stream.
        /// </summary>
        public override int ReadByte()
        {
            if (pushedBack != -1)
            {
                int result = pushedBack;
                pushedBack = -1;
                return result;
            }
            return inner.ReadByte();
        }
        public override long Seek(long offset, SeekOrigin origin)
        {
            return inner.Seek(offset, origin);
        }
        public override void SetLength(long value)
        {
            inner.SetLength(value);
        }
        /// <summary>
        /// Allows only one pushed-back byte at a time and throws if one is still waiting.
        /// </summary>
        public virtual void gnbodn(int value)
        {
            if (pushedBack != -1)
            {
                throw new System.InvalidOperationException(pwweyr.bddbwd("b24kV0V0/mzeuR+uCzRJ4g==", 60080));
            }
            // Masking keeps the low eight bits, for example 300 becomes 44 and -1 becomes 255, so
            // the stored value never equals the -1 marker.
            pushedBack = (value & 255);
        }
        public override void Write(byte[] buffer, int offset, int count)
        {
            inner.Write(buffer, offset, count);
        }
        public override void WriteByte(byte value)
        {
            inner.WriteByte(value);
        }
        public override bool CanRead
        {
            get
            {
                return inner.CanRead;
            }
        }
        public override bool CanSeek
        {
            get
            {
                return inner.CanSeek;
            }
        }
        public override bool CanWrite
        {
            get
            {
                return inner.CanWrite;
            }
        }
        public override long Length
        {
            get
            {
                return inner.Length;
            }
        }
        public override long Position
        {
            get
            {
                return inner.Position;
            }
            set
            {
                inner.Position = value;
            }
        }
    }
    /// <summary>
    /// Holds four separate string-keyed tables; storing under an existing key replaces the old
    /// value.
    /// </summary>
    internal class pwwdwn
    {
        private readonly Hashtable objectEntries;
        private readonly Hashtable stringEntries;
        private readonly Hashtable secondaryEntries;
        private readonly Hashtable tertiaryEntries;
        public pwwdwn()
        {
            stringEntries = new Hashtable();
            objectEntries = new Hashtable();
            tertiaryEntries = new Hashtable();
            secondaryEntries = new Hashtable();
        }
        /// <summary>
        /// pwwdso values go to objectEntries, while the string overload below goes to
        /// stringEntries.
        /// </summary>
        public void jwtgmq(string key, pwwdso value)
        {
            objectEntries[key] = value;
        }
        public void jwtgmq(string key, string value)
        {
            stringEntries[key] = value;
        }
        public void jwtgmr(string key, string value)
        {
            secondaryEntries[key] = value;
        }
        public void jwtgms(string key, string value)
        {
            tertiaryEntries[key] = value;
        }
        /// <summary>
        /// The getters hand out the live tables, so changes made by callers show up here. jwtgmr()
        /// returns the table that jwtgmq(string, string) fills, not the one that jwtgmr(key, value)
        /// fills.
        /// </summary>
        public Hashtable jwtgmq()
        {
            return objectEntries;
        }
        public Hashtable jwtgmr()
        {
            return stringEntries;
        }
        public Hashtable jwtgms()
        {
            return secondaryEntries;
        }
        public Hashtable jwtgmt()
        {
            return tertiaryEntries;
        }
    }
    internal class pwwdwo
    {
        private pwwdst settings;
        private readonly Hashtable objectEntries;
        private readonly Hashtable computedEntries;
        private readonly Hashtable textEntries;
        private readonly Hashtable extraEntries;
        private readonly pwwdyg owner;
        public pwwdwo(pwwdyg document, pwwdst source)
        {
            owner = document;
            extraEntries = new Hashtable();
            objectEntries = new Hashtable();
            computedEntries = new Hashtable();
            textEntries = new Hashtable();
            settings = source;
        }
        /// <summary>
        /// Stores the string form of pwwdwf.vsyugj() for a pwwdso value.
        /// </summary>
        public void yceynl(string key, pwwdso value)
        {
            pwwdwf item = new pwwdwf(owner, value);
            objectEntries[key] = item.vsyugj().ToString();
        }
        /// <summary>
        /// Registers a new pwwdwh with the owner, then stores the string form of what
        /// owner.ynk().jesxud returns for it; the method always returns true.
        /// </summary>
        public bool yceynl(string key, string value)
        {
            pwwdwh item = new pwwdwh(value);
            item.yfgqgq(owner);
            computedEntries[key] = owner.ynk().jesxud(item).ToString();
            return true;
        }
        public bool yceynl(string key, string value, int index)
        {
            pwwdwh item = new pwwdwh(value);
            // A negative index leaves the item without a ykq call.
            if (index >= 0)
            {
                item.ykq(index);
            }
            item.yfgqgq(owner);
            computedEntries[key] = owner.ynk().jesxud(item).ToString();
            return true;
        }
        public bool yceynl(string key, string value, string extra, int index)
        {
            pwwdwh item = new pwwdwh(value);
            if (index >= 0)
            {
                item.ykq(index);
            }
            // A null or empty extra leaves the item without a lulybs call.
            if (!string.IsNullOrEmpty(extra))
            {
                item.lulybs(extra);
            }
            item.yfgqgq(owner);
            computedEntries[key] = owner.ynk().jesxud(item).ToString();
            return true;
        }
        public void yky(string key, string value)
        {
            textEntries[key] = value;
        }
        /// <summary>
        /// Only registers a new pwwdxo with the owner; nothing is stored under the key.
        /// </summary>
        public bool yceynl(string key, pwwdtt value)
        {
            new pwwdxo(owner, value).yfgqgq(owner);
            return true;
        }
        /// <summary>
        /// Each lookup returns its stored string, or a fixed fallback string when the key is
        /// absent; yceynn returns null instead.
        /// </summary>
        public string yceynl(string key)
        {
            if (objectEntries.ContainsKey(key))
            {
                return (string)objectEntries[key];
            }
            return pwweyr.bddbwd("ExIUDQ0MEQkJEBEMDgsMEAglCRETEgkICx8JDhEgDx4RCA==", 59382);
        }
        public string yceynm(string key)
        {
            if (computedEntries.ContainsKey(key))
            {
                return (string)computedEntries[key];
            }
            return pwweyr.bddbwd("CxIUqoOYpgeCtJ6l8+iFmQ==", 57857);
        }
        public string yceynn(string key)
        {
            if (textEntries.ContainsKey(key))
            {
                return (string)textEntries[key];
            }
            return null;
        }
        public string yceyno(string key)
        {
            if (extraEntries.ContainsKey(key))
            {
                return (string)extraEntries[key];
            }
            return pwweyr.bddbwd("ExIUDQwMEQkJEBEMDhEIFA0NCw0PCRIJDgsKCQ0IDQ==", 60362);
        }
    }
}
