/*
 * Wraps a stream so that one byte can be pushed back and returned by the next ReadByte, and
 * provides keyed stores for strings and objects. PushbackStream passes writes, flushes, length and
 * capability queries straight to the wrapped stream, and it discards the pending byte whenever the
 * position moves. ResourceTable keeps four independent Hashtables that callers fill and read back
 * directly. ResourceRegistry writes each registered value through its jbyzim writer at
 * registration time and records the resulting reference string under the caller's key. A key must
 * be registered before it is looked up, or the getter falls back to a default.
 */
using System;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed partial class PushbackStream : Stream
    {
        private readonly Stream baseStream;
        /// <summary>
        /// The value -1 means no byte is pending, which matches ReadByte's own end-of-stream value,
        /// so a pending byte can never be confused with the empty state.
        /// </summary>
        private int pushedBackByte = -1;
        public PushbackStream(Stream stream) 
        { 
            this.baseStream = stream; 
        }
        
        public override void Flush()
        { 
            this.baseStream.Flush(); 
        }
        
        public override int ReadByte() 
        { 
            // A pending byte is handed out exactly once and then cleared, so the following read
            // goes back to the wrapped stream.
            if (this.pushedBackByte != -1) { int b = this.pushedBackByte; this.pushedBackByte = -1; return b; } return this.baseStream.ReadByte(); 
        }
        
        public override long Seek(long offset, SeekOrigin origin) 
        { 
            // A pushed-back byte belongs to the old position, so a seek drops it rather than
            // returning it at the new location.
            this.pushedBackByte = -1;
            return this.baseStream.Seek(offset, origin); 
        }
        
        public override void SetLength(long value) 
        { 
            this.baseStream.SetLength(value); 
        }
        /// <summary>
        /// The stream holds at most one pending byte, so two calls to UnreadByte with no read
        /// between them throw. The stored value is masked before it is kept.
        /// </summary>
        public void UnreadByte(int value) 
        { 
            if (this.pushedBackByte != -1) { throw new InvalidOperationException(jbzaiz.upnwfu("", 59403)); } this.pushedBackByte = value & jbzaiw.upnwfu(27); 
        }
        
        public override void Write(byte[] buffer, int offset, int count) 
        { 
            this.baseStream.Write(buffer, offset, count); 
        }
        
        public override void WriteByte(byte value) 
        { 
            this.baseStream.WriteByte(value); 
        }
        
        public override bool CanRead 
        { 
            get 
            { 
                return this.baseStream.CanRead; 
            } 
        }
        
        public override bool CanSeek 
        { 
            get 
            { 
                return this.baseStream.CanSeek; 
            } 
        }
        
        public override bool CanWrite 
        { 
            get 
            { 
                return this.baseStream.CanWrite; 
            } 
        }
        
        public override long Length 
        { 
            get 
            { 
                return this.baseStream.Length; 
            } 
        }
        
        public override long Position 
        { 
            get 
            { 
                return this.baseStream.Position; 
            } set 
            { 
                this.baseStream.Position = value; 
                // The pending byte is dropped here for the same reason as in Seek: after the
                // position changes it would be returned out of place.
                this.pushedBackByte = -1;
            } 
        }
    }
    /// <summary>
    /// Each setter assigns through the Hashtable indexer, so a repeated key overwrites the earlier
    /// value instead of failing. The getters return the live tables, so any change a caller makes
    /// to a returned table alters this object's state.
    /// </summary>
    internal sealed class ResourceTable
    {
        private readonly Hashtable objectEntries;
        private readonly Hashtable primaryEntries;
        private readonly Hashtable secondaryEntries;
        private readonly Hashtable tertiaryEntries;
        public ResourceTable() 
        {
            this.primaryEntries = new Hashtable(); 
            this.objectEntries = new Hashtable();
            this.secondaryEntries = new Hashtable();
            this.tertiaryEntries = new Hashtable();
        }
        
        public void SetObject(string key, jbyzcu value) 
        { 
            this.objectEntries[key] = value; 
        }
        
        public void SetPrimary(string key, string value) 
        { 
            this.primaryEntries[key] = value; 
        }
        
        public void SetSecondary(string key, string value) 
        { 
            this.secondaryEntries[key] = value; 
        }
        
        public void SetTertiary(string key, string value) 
        { 
            this.tertiaryEntries[key] = value; 
        }
        
        public Hashtable GetObjectEntries() 
        { 
            return this.objectEntries; 
        }
        
        public Hashtable GetPrimaryEntries() 
        { 
            return this.primaryEntries; 
        }
        
        public Hashtable GetSecondaryEntries() 
        { 
            return this.secondaryEntries; 
        }
        
        public Hashtable GetTertiaryEntries() 
        { 
            return this.tertiaryEntries; 
        }
    }
    internal sealed class ResourceRegistry
    {
        private jbyzcz owner;
        private readonly Hashtable objectReferences;
        private readonly Hashtable imageReferences;
        private readonly Hashtable assignedNames;
        private readonly Hashtable otherReferences;
        private readonly jbyzim writer;
        public ResourceRegistry(jbyzim documentWriter, jbyzcz registryOwner) 
        { 
            this.writer = documentWriter; this.owner = registryOwner; this.assignedNames = new Hashtable(); 
            this.objectReferences = new Hashtable();
            this.imageReferences = new Hashtable();
            this.otherReferences = new Hashtable();
        }
        
        /// <summary>
        /// The value is wrapped in a jbyzgl bound to the writer, and only the string form of its
        /// uoswid() result is kept. The original object is not stored.
        /// </summary>
        public void RegisterObject(string key, jbyzcu value) 
        { 
            jbyzgl b = new jbyzgl(this.writer, value); this.objectReferences[key] = b.uoswid().ToString(); 
        }
        public bool RegisterImage(string key, string source, int index) 
        { 
            jbyzgn c = new jbyzgn(source);
            // The index is applied only when it passes this comparison. Otherwise the jbyzgn keeps
            // its own default.
            if (index >= jbzaiw.upnwfu(0)) { c.ydq(index); }
            c.wvljks(this.writer);
            // The image is written through wvljks first. Only after that is its reference taken
            // from the writer's yfo().knvjxe and stored as a string under the key, replacing any
            // earlier entry for that key.
            this.imageReferences[key] = this.writer.yfo().knvjxe(c).ToString(); return jbzaiw.upnwfu(1) != 0; 
        }
        public bool RegisterImage(string key, string source, string option, int index) 
        { 
            jbyzgn d = new jbyzgn(source);
            if (index >= jbzaiw.upnwfu(0)) { d.ydq(index); }
            // An option is passed on only when it is non-empty, so null and "" both leave the
            // image's default in place.
            if (!string.IsNullOrEmpty(option)) { d.pirysy(option); }
            d.wvljks(this.writer);
            this.imageReferences[key] = this.writer.yfo().knvjxe(d).ToString(); return jbzaiw.upnwfu(1) != 0; 
        }
        
        public void SetName(string key, string value) 
        { 
            this.assignedNames[key] = value; 
        }
        public bool Register(string key, jbyzdz value) 
        { 
            // The entry is written before its yev() value is recorded, so the stored reference
            // belongs to output that already exists in the writer.
            jbyzhu entry = new jbyzhu(this.writer, value); entry.wvljks(this.writer); this.otherReferences[key] = entry.yev().ToString(); return jbzaiw.upnwfu(1) != 0; 
        }
        public string GetObjectReference(string key) 
        { 
            // A missing key yields a fallback string rather than null, so callers get a string
            // back even when nothing was registered.
            if (this.objectReferences.ContainsKey(key)) { return (string)(this.objectReferences[key]); } return jbzaiz.upnwfu("", 62039); 
        }
        public string GetImageReference(string key) 
        { 
            if (this.imageReferences.ContainsKey(key)) { return (string)(this.imageReferences[key]); } return jbzaiz.upnwfu("", 63035); 
        }
        public string GetName(string key) 
        { 
            // Unlike the reference getters, a missing name returns null, so callers must check the
            // result.
            if (this.assignedNames.ContainsKey(key)) { return (string)(this.assignedNames[key]); } return null; 
        }
        public string GetOtherReference(string key) 
        { 
            if (this.otherReferences.ContainsKey(key)) { return (string)(this.otherReferences[key]); } return jbzaiz.upnwfu("", 59181); 
        }
    }
}
