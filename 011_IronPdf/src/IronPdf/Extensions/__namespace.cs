/*
 * Writes archive entries to disk and wraps a stream so data passes through a cipher engine on the
 * way. WriteEntryToDirectory builds a destination path under a root directory and refuses any path
 * that resolves outside it, then passes the path to a caller-supplied write callback.
 * WriteEntryToFile either hands the entry to a handler on the options or opens the file through a
 * callback and then calls seyvra.qakuku. ZipCryptoStream works in one direction only, set by its
 * mode, and disposes the stream it wraps.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using System.Security;
using IronPdf;
using System.Web;
using System.Xml.XPath;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.SymbolStore;
using System.Web.Util;
using System.Xml.Schema;
using IronPdf.Extensions;

namespace IronPdf.Extensions 
{ 
 /// <summary>
 /// WriteEntryToDirectory turns the root into a full path ending in a separator, so the StartsWith
 /// checks compare whole directory names: root C:\out becomes C:\out\, and C:\output\a.txt then
 /// fails the check. With ygmoor set, the entry's directory part is recreated under the root;
 /// otherwise only the file name is kept. A path that resolves outside the root throws seyvqt
 /// before the directory is created or the callback runs.
 /// </summary>
 internal static class EntryExtraction 
 { public static void WriteEntryToDirectory(seyvqz entry, string destinationDirectory, seyvqv options, Action<string, seyvqv> write)
 { string entryDirectory, destinationSubDirectory; string fileName=System.IO.Path.GetFileName(entry.vlrnry); string fullDestinationDirectory=System.IO.Path.GetFullPath(destinationDirectory); if(fullDestinationDirectory.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString())==false) { fullDestinationDirectory+=System.IO.Path.DirectorySeparatorChar; } if(options==null) { options=new seyvqv(); options.ygmooq=seyvvw.vgnykc(1) != 0; } string destinationFileName; if(options.ygmoor) { entryDirectory=System.IO.Path.GetDirectoryName(entry.vlrnry); destinationSubDirectory=System.IO.Path.GetFullPath(System.IO.Path.Combine(fullDestinationDirectory, entryDirectory)); if(System.IO.Directory.Exists(destinationSubDirectory)==false) { if((destinationSubDirectory + System.IO.Path.DirectorySeparatorChar).StartsWith(fullDestinationDirectory)==false) { throw new seyvqt(seyvvz.vgnykm("", 60437)); } System.IO.Directory.CreateDirectory(destinationSubDirectory); } destinationFileName=System.IO.Path.Combine(destinationSubDirectory, fileName); } else { destinationFileName=System.IO.Path.Combine(fullDestinationDirectory, fileName); } if(entry.vlrnsf==false) { destinationFileName=System.IO.Path.GetFullPath(destinationFileName); if(destinationFileName.StartsWith(fullDestinationDirectory)==false) { throw new seyvqt(seyvvz.vgnykm("", 60737)); } write.Invoke(destinationFileName, options); return; } if(options.ygmoor) { if(System.IO.Directory.Exists(destinationFileName)==false) { System.IO.Directory.CreateDirectory(destinationFileName); } } 
 
 } 
 /// <summary>
 /// If entry.vlrnrz is set, options.usmthb gets the destination name and that value, and nothing
 /// else runs; a missing handler throws seyvqt. Otherwise the FileMode is chosen from
 /// options.ygmooq before the callback opens the file.
 /// </summary>
 public static void WriteEntryToFile(seyvqz entry, string destinationFileName, seyvqv options, Action<string, System.IO.FileMode> openAndWrite)
 { if(entry.vlrnrz!=null) { if(options.usmthb==null) { throw new seyvqt(seyvvz.vgnykm("", 61295)); } options.usmthb.Invoke(destinationFileName, entry.vlrnrz); return; } FileMode mode=(FileMode)seyvvw.vgnykc(6); if(options==null) { options=new seyvqv(); options.ygmooq=seyvvw.vgnykc(1) != 0; } if(!(options.ygmooq)) { mode=(FileMode)seyvvw.vgnykc(1); } openAndWrite.Invoke(destinationFileName, mode); seyvra.qakuku(entry, destinationFileName, options); 
 
 } 
 } 
 /// <summary>
 /// Keeps no buffer or position, so each call maps straight onto the inner stream.
 /// </summary>
 internal sealed class ZipCryptoStream : System.IO.Stream 
 { private readonly seyvrn cipher; private readonly seyvrl mode; private readonly System.IO.Stream innerStream; private bool isDisposed; public ZipCryptoStream(System.IO.Stream stream, seyvrn cipherEngine, seyvrl cryptoMode)
 { cipher=cipherEngine; innerStream=stream; mode=cryptoMode; 
 
 } public override bool CanRead { get
 { if(((int)mode==seyvvw.vgnykc(1))!=false) { return true; } else { return false; } 
 } 
 } 
 public override bool CanSeek { get
 { if((seyvvw.vgnykc(0) != 0)!=false) { return true; } else { return false; } 
 } 
 } 
 public override bool CanWrite { get
 { if(((int)mode==seyvvw.vgnykc(0))!=false) { return true; } else { return false; } 
 } 
 } 
 /// <summary>
 /// No length or position is tracked, so these throw NotSupportedException, as do Seek and
 /// SetLength.
 /// </summary>
 public override long Length { get
 { throw new System.NotSupportedException(); 
 } 
 } 
 public override long Position { get
 { throw new System.NotSupportedException(); 
 } set
 { throw new System.NotSupportedException(); 
 } 
 } 
 public override int Read(byte[] buffer, int offset, int count)
 {
 // The cipher gets the count of bytes the inner stream actually returned, and only that many bytes
 // are copied into the caller's buffer, starting at offset.
 if(mode != seyvrl.xtxu) { throw new System.NotSupportedException(seyvvz.vgnykm("", 59039)); } if(buffer == null) { throw new System.ArgumentNullException(seyvvz.vgnykm("", 57595)); } var encrypted = new byte[count]; int bytesRead = innerStream.Read(encrypted, seyvvw.vgnykc(0), count); System.Buffer.BlockCopy(cipher.tbvfay(encrypted, bytesRead), seyvvw.vgnykc(0), buffer, offset, bytesRead); return bytesRead; 
 
 } 
 public override void Write(byte[] buffer, int offset, int count)
 {
 // A zero count returns without calling the cipher. A non-zero offset copies the segment into a
 // new array, so the cipher always starts at index 0.
 if(mode == seyvrl.xtxu) { throw new System.NotSupportedException(seyvvz.vgnykm("", 58556)); } if(count==0) { return; } byte[] plain; if(offset==0) { plain=buffer; } else { plain=new byte[count]; System.Buffer.BlockCopy(buffer, offset, plain, seyvvw.vgnykc(0), count); } byte[] encrypted = cipher.tbvfaz(plain, count); innerStream.Write(encrypted, seyvvw.vgnykc(0), encrypted.Length); 
 
 } 
 /// <summary>
 /// Writes are not held back, so there is nothing to flush here, and the inner stream is not
 /// flushed either.
 /// </summary>
 public override void Flush()
 { 
 
 } 
 public override long Seek(long offset, System.IO.SeekOrigin origin)
 { throw new System.NotSupportedException(); 
 
 } 
 public override void SetLength(long value)
 { throw new System.NotSupportedException(); 
 
 } 
 /// <summary>
 /// The flag makes a second Dispose do nothing, so the inner stream is disposed only once.
 /// </summary>
 protected override void Dispose(bool disposing)
 { if(isDisposed)
 { return; } isDisposed=seyvvw.vgnykc(1) != 0; innerStream.Dispose(); base.Dispose(disposing); 
 
 } 
 } 
 } 
