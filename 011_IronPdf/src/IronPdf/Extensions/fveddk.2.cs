/*
 * Reader steps that run synchronously where possible and return tasks, handing off to continuation
 * methods when a task is still pending. fveday.qnfjsf tests whether a task has finished: finished
 * results are used inline, and pending ones go to methods such as kovtlf and kovtll. Shared state
 * includes the buffer record yfhlag (characters, position and end) and the node type field yfhlbo.
 */
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed partial class fveddk
    {
        internal Task<int> kovtko()
        {
            // kovtkd runs first in both entry points, ahead of the step whose task is returned.
            kovtkd();
            return kovtkz();
        }

        internal Task<int> kovtkq(bool finish, fvedbh transition)
        {
            kovtkd();
            return kovtng(finish, transition);
        }

        private Task kovtku(string baseUri, TextReader input)
        {
            // Passes null as the middle argument, so only the base URI and reader reach kovtkv.
            return kovtkv(baseUri, null, input);
        }

        private Task kovtkw(fveddd function)
        {
            fvedce state = yfhkzc;
            // Only a state equal to default(fvedce) triggers kovtfe; the method completes
            // synchronously either way.
            if (state == default(fvedce))
            {
                kovtfe(fvedax.tquram);
            }
            return Task.CompletedTask;
        }

        private Task kovtkx(Encoding newEncoding)
        {
            // Compares by WebName, so separate Encoding instances with the same web name count as
            // unchanged.
            bool encodingChanged = newEncoding.WebName != yfhlag.hwlday.WebName;
            if (!encodingChanged)
            {
                // With an unchanged encoding, work continues only when hwldbb is an fvedbt;
                // otherwise the method returns at once.
                fvedbt decoder = (object)yfhlag.hwldbb as fvedbt;
                if (decoder == null)
                {
                    return Task.CompletedTask;
                }
            }
            kovtfu();
            yfhlag.hwldaz = fvedlp.igfdbs(0) != 0;
            kovtfr(newEncoding);
            return kovtkz();
        }

        private Task kovtky()
        {
            // Reapplies the encoding held in kfkqpl through kovtkx.
            return kovtkx(kfkqpl);
        }

        private Task<bool> kovtlc()
        {
            // yfhlbo is assigned only while still None, so an earlier node type is kept.
            if (yfhlbo == XmlNodeType.None)
            {
                yfhlbo = (XmlNodeType)fvedlp.igfdbs(1);
            }
            return fveday.jumeok;
        }

        private Task<bool> kovtle()
        {
            Task<bool> task = kovtma();
            // A pending task is handed to kovtlf, and a false result to kovtlb.
            if (!fveday.qnfjsf(task))
            {
                return kovtlf(task);
            }
            if (!task.Result)
            {
                return kovtlb();
            }
            // Same fallback as kovtlc, but it also requires tahogn to match igfdbs(3).
            if (yfhlbo == XmlNodeType.None && (int)yfhlaa.tahogn == fvedlp.igfdbs(3))
            {
                yfhlbo = (XmlNodeType)fvedlp.igfdbs(1);
            }
            return fveday.jumeok;
        }

        private Task kovtlj()
        {
            int pos = yfhlag.hwldaw;
            char[] chars = yfhlag.hwldav;
            int colonPos = -1;
            yfhlaa.jvfypm(yfhlag.omyukw, yfhlag.omyukx);
            while (true)
            {
                // The first character must pass yqbgqr and later ones yqbgqq; otherwise kovtni
                // runs and its result goes through kovtlk.
                if (!yfhkze.yqbgqr(chars[pos]))
                {
                    return kovtlk(kovtni());
                }
                pos += fvedlp.igfdbs(1);
                while (true)
                {
                    if (yfhkze.yqbgqq(chars[pos]))
                    {
                        pos += fvedlp.igfdbs(1);
                        continue;
                    }
                    if (chars[pos] != fvedlp.igfdbs(48))
                    {
                        // At the end of the loaded characters the scan cannot finish, so kovtni
                        // runs.
                        if (pos + fvedlp.igfdbs(1) >= yfhlag.hwldax)
                        {
                            return kovtlk(kovtni());
                        }
                        return kovtlm(colonPos, pos);
                    }
                    // The first separator is only recorded in colonPos; a later one is reported
                    // through kovtet when yfhlax is set, and skipped otherwise.
                    if (colonPos == -1)
                    {
                        break;
                    }
                    if (yfhlax)
                    {
                        kovtet(pos, fvedax.tquqym, fvedbu.rqkbfa((char)fvedlp.igfdbs(48), (char)fvedlp.igfdbs(0)));
                        return kovtlk(kovtni());
                    }
                    pos += fvedlp.igfdbs(1);
                }
                colonPos = pos;
                pos += fvedlp.igfdbs(1);
            }
        }

        private Task kovtlk(Task<fvedat<int, int>> task)
        {
            // A finished task's pair goes straight to kovtlm; an unfinished one goes to kovtll.
            if (fveday.qnfjsf(task))
            {
                fvedat<int, int> result = task.Result;
                return kovtlm(result.hktfys, result.hktfyt);
            }
            return kovtll(task);
        }
    }
}
