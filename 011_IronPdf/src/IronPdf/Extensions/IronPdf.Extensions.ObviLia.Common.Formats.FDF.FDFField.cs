/*
 * Abstract esyunr base that only passes its document on, plus an empty Keys subclass.
 */
namespace IronPdf.Extensions
{
    internal abstract class DictionaryObjectBase : esyunr
    {
        protected DictionaryObjectBase(esyuns document) : base(document)
        {
        }

        public class Keys : esyunr.fkrffq.vsjdgx
        {
        }
    }
}
