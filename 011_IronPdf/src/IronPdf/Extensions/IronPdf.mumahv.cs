/*
 * Holds two string values whose getters each notify listeners with the check's Name and a distinct
 * fixed string before returning, and keeps the base lhfwbi, so only the date test applies.
 */
namespace IronPdf.Extensions
{
    internal sealed class mumahv : mumaht
    {
        private string firstValue;
        private string secondValue;
        public override string Name => mumats.wuqmqs(mumfwt.eyypbu("", 59261), mumfwq.eyypbk(791));
        public string iirvxw
        {
            get
            {
                lhfwbh(Name, mumats.wuqmqs(mumfwt.eyypbu("", 58029), mumfwq.eyypbk(792)));
                return firstValue;
            }
            set => firstValue = value;
        }
        public string iirvxx
        {
            get
            {
                lhfwbh(Name, mumats.wuqmqs(mumfwt.eyypbu("", 62448), mumfwq.eyypbk(793)));
                return secondValue;
            }
            set => secondValue = value;
        }
    }
}
