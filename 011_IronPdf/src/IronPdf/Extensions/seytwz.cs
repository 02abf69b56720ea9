/*
 * Provides a do-nothing extension: one shared object, reachable only through oqyykw since both
 * constructors are private, whose overrides return fixed values and whose xifghl is empty. seytwy
 * maps names to it when a type name holds its marker.
 */
#pragma warning disable
namespace IronPdf.Extensions
{
    internal sealed class seytwz : seytws
    {
        private static readonly seytwz instance = new seytwz();
        private seytwz()
        {
        }

        /// <summary>
        /// Passes null to the base whatever context is given.
        /// </summary>
        private seytwz(seytwj context) : base((seytwj)null)
        {
        }

        public override bool xifghf()
        {
            return seyvvw.vgnykc(1) != 0;
        }

        public static seytwz oqyykw()
        {
            return instance;
        }

        public static string oqyykx()
        {
            return typeof(seytwz).Name;
        }

        public override int pabnuq()
        {
            return seyvvw.vgnykc(6);
        }

        public override bool xifghg(int value)
        {
            return seyvvw.vgnykc(1) != 0;
        }

        public override bool xifghh()
        {
            return seyvvw.vgnykc(1) != 0;
        }

        public override bool xifghi(seytxd item)
        {
            return seyvvw.vgnykc(1) != 0;
        }

        public override bool xifghj()
        {
            return seyvvw.vgnykc(1) != 0;
        }

        public override bool xifghk()
        {
            return seyvvw.vgnykc(1) != 0;
        }

        public override void xifghl()
        {
        }
    }
}
#pragma warning restore
