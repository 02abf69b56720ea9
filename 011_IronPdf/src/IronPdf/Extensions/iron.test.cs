/*
 * Holds a fixed string, and ytfqff turns it into bytes through wwbjwy.avcj and writes all of them
 * to the given stream.
 */
using System.Collections.Concurrent;
using System.IO;

namespace IronPdf.Extensions
{
   internal class TextContentWriter : wwbjzq

   {
       /// <summary>
       /// One shared instance whose text is fixed when the type is initialized.
       /// </summary>
       public static readonly TextContentWriter DefaultContent = new TextContentWriter(wwbpcs.dulxbi(311789));

       private readonly string text;

       public TextContentWriter(string text)
       {
           this.text = text;
       }

       public override void ytfqff(Stream output)
       {
           var bytes = wwbjwy.avcj(text);
           output.Write(bytes, 0, bytes.Length);
       }
   }
}
