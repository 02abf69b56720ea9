/*
 * A block cut from between the parser's BlockStart and BlockEnd markers, exposing the code inside
 * them.
 */
namespace IronPdf.Extensions
{ 
 internal sealed class CodeBlock : Block
   {
       private string code;
       
       internal CodeBlock(TemplateParser csvreader) : base(csvreader, cuqzxx.ksquah)
       {
       }

       public string Code
       {
           get
           {
               if (this.code == null)
               {
                   // Drops BlockStart.Length characters at the front and BlockEnd.Length plus one
                   // at the back, then trims. For example, with two-character markers and a raw
                   // length of 6, this takes Substring(2, 1).
                   string str = this.RawText.Substring(this.parser.BlockStart.Length, this.RawText.Length - this.parser.BlockEnd.Length - this.parser.BlockStart.Length - 1).Trim();
                   this.code = str;
                   // A leading quote is swapped for WritePrefix, so "x becomes WritePrefix
                   // followed by x.
                   if (this.code.StartsWith("\""))
                   {
                       this.code = this.parser.WritePrefix + this.code.Substring(1, this.code.Length - 1);
                   }
               }
               return this.code;
           }
           set
           {
               this.code = value;
           }
       }
   }
}
