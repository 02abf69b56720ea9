/*
 * Value type grouping five CodeTables references; copying it copies the references, not the
 * tables, and a default instance holds five nulls.
 */
namespace IronPdf.Extensions
{
    internal struct CodeTableSet
    {
        public CodeTables First;

        public CodeTables Second;

        public CodeTables Third;

        public CodeTables Fourth;

        public CodeTables Fifth;
    }
}
