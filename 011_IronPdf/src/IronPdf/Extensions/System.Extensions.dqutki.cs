/*
 * Builds once a shared static table of byte patterns, each marking two chosen positions, and
 * exposes a computed dqutez value through the overridden xxudgv property.
 */
namespace IronPdf.Extensions
{
    internal sealed class dqutki : dqutjz
    {
        private static readonly byte[][] characterPatterns;

        public override dqutez xxudgv
        {
            get
            {
                // A new dqutez is built on every read; its first argument nests usjufj.Length in
                // the multiply-add shown, then scales by usjufq and adds usjufu.
                return new dqutez((((usjufj.Length + dquyjj.rdaihh(1)) * dquyjj.rdaihh(26) + dquyjj.rdaihh(1)) * usjufq + usjufu), usjufg);
            }
        }

        static dqutki()
        {
            // The static constructor fills this table before the class is first used, and any slot
            // not assigned below stays null.
            var patterns = new byte[dquyjj.rdaihh(14)][];
            patterns[dquyjj.rdaihh(0)] = CreatePattern(dquyjj.rdaihh(0), dquyjj.rdaihh(1));
            patterns[dquyjj.rdaihh(1)] = CreatePattern(dquyjj.rdaihh(3), dquyjj.rdaihh(13));
            patterns[dquyjj.rdaihh(2)] = CreatePattern(dquyjj.rdaihh(2), dquyjj.rdaihh(13));
            patterns[dquyjj.rdaihh(3)] = CreatePattern(dquyjj.rdaihh(2), dquyjj.rdaihh(3));
            patterns[dquyjj.rdaihh(13)] = CreatePattern(dquyjj.rdaihh(1), dquyjj.rdaihh(13));
            patterns[dquyjj.rdaihh(26)] = CreatePattern(dquyjj.rdaihh(1), dquyjj.rdaihh(3));
            patterns[dquyjj.rdaihh(32)] = CreatePattern(dquyjj.rdaihh(1), dquyjj.rdaihh(2));
            patterns[dquyjj.rdaihh(33)] = CreatePattern(dquyjj.rdaihh(0), dquyjj.rdaihh(13));
            patterns[dquyjj.rdaihh(4)] = CreatePattern(dquyjj.rdaihh(0), dquyjj.rdaihh(3));
            patterns[dquyjj.rdaihh(31)] = CreatePattern(dquyjj.rdaihh(0), dquyjj.rdaihh(2));
            characterPatterns = patterns;
        }

        private static byte[] CreatePattern(int firstWide, int secondWide)
        {
            // The array starts zero-filled, so only the two given indices end up marked; equal
            // indices leave a single marked slot, and an out-of-range index throws
            // IndexOutOfRangeException.
            var pattern = new byte[dquyjj.rdaihh(26)];
            pattern[firstWide] = (byte)dquyjj.rdaihh(1);
            pattern[secondWide] = (byte)dquyjj.rdaihh(1);
            return pattern;
        }
    }
}
