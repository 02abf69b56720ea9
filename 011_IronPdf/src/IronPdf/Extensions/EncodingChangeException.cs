/*
 * Exception that carries an Encoding, supplied at construction and exposed read-only.
 */
using System.Text;
using System;
namespace IronPdf.Extensions{
internal sealed class EncodingChangeException:Exception{
Encoding encoding;internal EncodingChangeException(Encoding encoding)
{this.encoding=encoding;}internal Encoding Encoding{
get{return encoding;}}}
}
