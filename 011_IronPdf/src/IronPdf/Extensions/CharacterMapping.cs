/*
 * A sealed subclass that adds nothing beyond fixed base-constructor arguments.
 */
namespace IronPdf.Extensions
{
    internal sealed class CharacterMapping : dquxvu
    {
        /// <summary>
        /// Both base arguments are resolved through dquyjj.rdaihh by numeric key.
        /// </summary>
        public CharacterMapping() : base(dquyjj.rdaihh(4308), dquyjj.rdaihh(3561))
        {
        }
    }
}
