/*
 * Provides a dqutev whose Name is set once from a string at construction and returned as a new
 * string on each read.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class dqutea : dqutev
    {
        private readonly StringBuilder name;

        public dqutea(string aName, string text) : base(dquyjj.rdaihh(0), text)
        {
            name = new StringBuilder(aName);
        }

        public override string Name
        {
            get
            {
                return name.ToString();
            }
        }
    }
}
