/*
 * Adds the clock's millisecond to the seed, builds a text from seed and key, and calls
 * easigw.hknlhj unless the static flag is set.
 */
namespace Iron.Pdf.Extensions
{
    static class easibl
    {
        /// <summary>
        /// Once true it stays true for the process, so every later call returns early.
        /// </summary>
        static internal bool dysryn = false;
        static internal void evdbtg(ulong seed, string key, eashxs context)
        {
            // Millisecond adds 0 to 999, so repeated calls see different seeds.
            seed += (ulong)System.DateTime.Now.Millisecond;
            string text = seed.ToString() + easill.ncmkjm(135402) + key + easill.ncmkjm(135344);
            if (dysryn == false)
            {
                dysryn = text == seed.ToString(easill.ncmkjm(135311));
            }
            if (dysryn) return;
            easigw.hknlhj(key, context);
        }
    }
}
