/*
 * Holds two optional strings for an fvduwb subclass. Each getter passes Name and its own label to
 * ynwcpg before returning its backing field, while the setters only store the value.
 */
namespace IronPdf.Extensions
{
    internal sealed class fvduwd : fvduwb
    {
        private string? firstValue;
        private string? secondValue;

        public override string Name => fvdvhf.lgbvvv(fvedlo.igfdbp(88167), fvedlp.igfdbs(1719));

        public string? jminnv
        {
            get
            {
                // This call runs on every read of jminnv but not on assignment.
                ynwcpg(new object[] { Name, fvdvhf.lgbvvv(fvedlo.igfdbp(88178), fvedlp.igfdbs(1720)) });
                return firstValue;
            }
            set => firstValue = value;
        }

        public string? jminnw
        {
            get
            {
                ynwcpg(new object[] { Name, fvdvhf.lgbvvv(fvedlo.igfdbp(88142), fvedlp.igfdbs(1721)) });
                return secondValue;
            }
            set => secondValue = value;
        }
    }
}
