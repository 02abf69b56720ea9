/*
 * Three sinks with one shape: ohapbz returns a stream to write into, and ohapca copies what was
 * written into a destination. The data is kept in a temporary file, a ChunkedBufferStream or a
 * MemoryStream.
 */
using System.Collections.Concurrent;
using System.IO;

namespace IronPdf.Extensions
{
   internal class TempFileStreamSink : wwbkcs
   {
       public Stream ohapbz()
       {
           return fileStream;
       }
       
       /// <summary>
       /// The write stream is disposed first so its buffered bytes reach the file before it is
       /// reopened. The file is deleted afterwards, so this works once and the stream from ohapbz
       /// cannot be used after it.
       /// </summary>
       public void ohapca(Stream destination)
       {
           fileStream.Dispose();
           using (var input = new BufferedStream(new FileStream(tempFilePath, FileMode.Open)))
           {
               var copyBuffer = new byte[wwbpct.dulxbi(314)];
               int count;
               while ((count = input.Read(copyBuffer, 0, copyBuffer.Length)) > 0)
                   destination.Write(copyBuffer, 0, count);
           }
           File.Delete(tempFilePath);
       }
       
       private readonly BufferedStream fileStream;
       private readonly string tempFilePath;

       public TempFileStreamSink()
       {
           // GetTempFileName creates an empty file, which FileMode.Create then opens and
           // truncates.
           tempFilePath = Path.GetTempFileName();
           fileStream = new BufferedStream(new FileStream(tempFilePath, FileMode.Create));
       }
   }
   
   internal class ChunkedStreamSink : wwbkcs
   {
       private readonly ChunkedBufferStream stream;

       public ChunkedStreamSink()
       {
           stream = new ChunkedBufferStream();
       }

       public virtual Stream ohapbz()
       {
           return stream;
       }
       
       public virtual void ohapca(Stream destination)
       {
           stream.WriteTo(destination);
       }
   }
   
   internal class MemoryStreamSink : wwbkcs
   {
       private readonly MemoryStream memoryStream;

       public MemoryStreamSink()
       {
           memoryStream = new MemoryStream();
       }

       public Stream ohapbz()
       {
           return memoryStream;
       }
       
       public void ohapca(Stream destination)
       {
           memoryStream.WriteTo(destination);
       }
   }
}
