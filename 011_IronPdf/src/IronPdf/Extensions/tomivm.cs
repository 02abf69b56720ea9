/*
 * A tomivk named "MD5" that only adds two string properties, each of which notifies listeners with
 * Name and the property name when read. The base tjjomx is used unchanged.
 */
namespace IronPdf.Extensions
{
    internal sealed class tomivm : tomivk
    {
        private string primaryValue;
        private string secondaryValue;
        public override string Name
        {
            get
            {
                return "MD5";
            }
        }
        public string jkngdv { get { xqpmyy(Name, nameof(jkngdv)); return primaryValue; } set => primaryValue = value; }
        public string jkngdw { get { xqpmyy(Name, nameof(jkngdw)); return secondaryValue; } set => secondaryValue = value; }
    }
}
