/*
 * The static constructor calls lvmwxg.gmdmwl for a fixed list of primitive and library value
 * types, so that work runs once, when the class is first used. The private generic helpers take a
 * struct type T constrained to lvmvlk<T>. Each one builds readers, writers, converters or similar
 * objects and calls one member on each with default, null or placeholder arguments, throwing the
 * results away. trlltb<T>() collects all of these helpers into a single sequence for one T.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal static class lvmvwx
    {
        static lvmvwx()
        {
            lvmwxg.gmdmwl<long>();
            lvmwxg.gmdmwl<float>();
            lvmwxg.gmdmwl<byte>();
            lvmwxg.gmdmwl<lvmwvx>();
            lvmwxg.gmdmwl<double>();
            lvmwxg.gmdmwl<short>();
            lvmwxg.gmdmwl<int>();
            lvmwxg.gmdmwl<lvmvsb>();
        }

        private static void trlltb<T>()
            where T : struct, lvmvlk<T>
        {
            trlltc<T>();
            trlltb<T>(new lvmvte(), new lvmvtg());
            trlltb<T>(new lvmvty(), new lvmvua());
            lvmwxg.gmdmwl<T>();
            trlltf<T>();
            trlltg<T>();
            trllte<T>();
            trlltd<T>();
            trlltb<T>(new lvmvqr(), new lvmvqt());
            trlltb<T>(new lvmvrt(), new lvmvrv());
        }

        private static void trlltc<T>()
            where T : struct, lvmvlk<T> =>
            new lvmvgc<T>(new lvmvgd(lvmxrj.dykfqh(0) != 0)).enbfsp();

        private static void trlltd<T>()
            where T : struct, lvmvlk<T>
        {
            lvmvgn<T> writer = new lvmvgn<T>(lvmvbk.dfybot.dfybot, new lvmvgo(lvmxrj.dykfqh(0) != 0));
            writer.lqoeni(new lvmvbx<T>(lvmvbk.dfybot, lvmxrj.dykfqh(1), lvmxrj.dykfqh(1)));
            writer.gfynec();
        }

        private static void trllte<T>()
            where T : struct, lvmvlk<T>
        {
            lvmvip target = new lvmvip();
            T value = default(T);
            target.rvyccv<T>(new lvmvbx<T>(lvmvbk.dfybot, lvmxrj.dykfqh(1), lvmxrj.dykfqh(1)), value, value,
                lvmxrj.dykfqh(0), lvmxrj.dykfqh(0), lvmxrj.dykfqh(0), lvmxrj.dykfqh(0), lvmxrj.dykfqh(0), lvmxrj.dykfqh(0));
        }

        /// <summary>
        /// The stream and writer arguments are null or default, so each call sits in its own empty
        /// catch; a failure in the read call therefore never stops the write call from running.
        /// </summary>
        private static void trlltb<T>(lvmvqc reader, lvmvqd writer)
            where T : struct, lvmvlk<T>
        {
            try
            {
                reader.wqdnkf<T>(lvmvbk.dfybot, default(Stream));
            }
            catch { }

            try { writer.wtyass<T>(null, null); }
            catch { }
        }

        private static void trlltf<T>()
            where T : struct, lvmvlk<T> => new lvmvmo<T>().lcegrb(lvmxrj.dykfqh(0), lvmxrj.dykfqh(13));

        private static void trlltg<T>()
            where T : struct, lvmvlk<T> =>
            ((lvmvfp<T>)(object)new lvmvfo(new lvmvec(), default(lvmvad)).yxswac<T>(new lvmvca<T>(lvmxrj.dykfqh(0), lvmxrj.dykfqh(0)), default(lvmvab))).jpulkw();
    }
}
