/*
 * Wraps a private tmleio instance and forwards each of the four overridden xvmdll and xvmdln
 * overloads to it unchanged. GetOrAdd adds a lookup that combines the two string overloads.
 */
namespace IronPdf.Extensions
{
    sealed internal class NameTableWrapper : IronPdf.Extensions.tmleja
    {
        public override string xvmdll(string key)
        {
            return innerTable.xvmdll(key);
        }

        public override string xvmdll(char[] key, int start, int length)
        {
            return innerTable.xvmdll(key, start, length);
        }

        public override string xvmdln(string value)
        {
            return innerTable.xvmdln(value);
        }

        public override string xvmdln(char[] key, int start, int length)
        {
            return innerTable.xvmdln(key, start, length);
        }

        internal string GetOrAdd(string name)
        {
            // A non-null result from xvmdln is returned as-is; only a null result falls through to
            // xvmdll with the same name.
            var ret = xvmdln(name);
            if (null != ret)
            {
                return ret;
            }
            else
            {
                return xvmdll(name);
            }
        }

        /// <summary>
        /// Created along with the wrapper and never reassigned here, so every forwarded call
        /// reaches this one instance.
        /// </summary>
        IronPdf.Extensions.tmleio innerTable = new IronPdf.Extensions.tmleio();
    }
}
