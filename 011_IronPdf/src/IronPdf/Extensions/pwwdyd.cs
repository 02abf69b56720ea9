/*
 * Replaces pwwdya's whole write sequence with its own: a prefix block, rdghdk, one of two style
 * blocks chosen by a flag, rdghdj, a fixed body block and rdghdh. The stored text is then handed
 * to the pwwdyg writer's pleokv. The base part writer, omit flags and both hooks are bypassed,
 * since the override never calls them. No writer is given at construction, so one must be set
 * through yfgqgq before yjsjwx is called.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class pwwdyd : pwwdya
    {
        private static readonly byte[] bodyBytes = pwwdsv.yio(pwweyr.bddbwd("\u9A70\u4B74\u6065\u6D20\u7068\u6F74\u2060\u2F3E\u3C6C\u706D\u7261\u0172\u8003\u253C\u7325\u6469\u6D3D\u2570\u1078\u205D\u4F3C\u6C6D\u6174\u4224\u5E42\u7850\u7320\u7274\u6261\u3E65\u5232\u7675\u6863\u2700\u461D\u2562\u3B69\u6862\u746C\u6D62\u6E68\u3E68\u2F2F\u3C6C\u656E\u6E67\u4C28\u3E62\u2F3C\u7573\u6961\u7465\u0120\u2100\u4800\u4D54\u4C4C\u7500\u6362\u6F52\u5275\u7367\u6C2E\u496A\u1C61\u2101\u4401\u6963\u656B\u3600\u28C0\u3C76\u615B\u2E72\uFFFF\u6F5F\u6975\u7250\u2963\u0020\u2F20\u4E3E\u5F42\u4253\u425F\u4243\u424B\u292E\u0020\u3A3A\u4162\u6A6F\u5452\u4153\u5F63\u7245\u726F\u2176\u4F47\u6567\u5F74\u4F4E\u430A\u4F4F\u4745\u5020\u6261\u2073\u6F4E\u3662\u5A37\u6A59\u3751\u6D53\u7256\u2F58\u3466\u4037\u3165\u3935\u2F6B\u004B\u7775\u6C78\u6C6D\u2F69\u2028\u3D3D\u2042\u4942\u0841\u0136\u3E2F\u573C\u730A\u6465\u7769\u483A\u7A2F\u7433\u6D2D\u3562\u7768\u2F50\u334D\u6769\u6855\u7A6F\u4267\u2B63\u5138\u4E43\u7247\u2B66\u386C\u7834\u4479\u6638\u6E46\u735A\u3170\u6158\u5374\u5044\u5145\u2F39\u4F4C\u634C\u786B\u3C51\u2F4E\u7449\u706D\u2600\u7563\u7200\u476E\u292D\u002D\u7261\u6F74\u6970\u4E3E\u4230\u2F32\u6825\u7374\u2F70\u4157\u7A44\u2778\u6C3E\u7322\u6272\u2F3C\u7373\u7263\u6400\u492D\u2F1D\u3331\u4E30\u7548\u4855\u411D\u4E36\u4932\u2F53\u5975\u4578\u4C57\u542B\u2042\uFFFF\u0000\u0089\u0010\u2200\u4600\u6369\u6C27\u7365\u2F3C\u6666\u3323\u6773\u7469\u7472\u6665\u7435\u6750\u2323\u5F28\u4F4D\u3F4D\u372F\u6C53\u6A70\u3278\u252A\u3F0F\u3525\u4164\u2522\u6E2C\u1630\u1015\u64A9\u001E\u5028\u7261\u232E\u2167\u6922\u6F73\u2D6D\u69C9\u8400\u1501\u2A27\u463B\u554E\u0B23\u707A\u4172\u032F\u0F28\u455F\u3F21\u002B\u432B\u6A30\u472F\u4132\u6D63\u6F2D\u347A\u0B67\u3A71\u644F\u7851\u4465\u6F46\uD43E\uD271\uD160\u8103\uA04A", 60344));

        private static readonly byte[] prefixBytes = pwwdsv.yio(pwweyr.bddbwd("\u3551\u7A30\u6667\u2250\u3765\u3010\u45A2\u007F\u4920\u3563\u7C72\u492E\u4300\u2358\u2335\u4623\u3224\u3C2C\u4740\u3A36\u4B2E\u3E34\u2833\u5723\u2350\u2327\u2343\u2350\u2332\u2360\u003C\u2F3C\u6F61\u003E", 62521));

        private static readonly byte[] defaultStyleBytes = pwwdsv.yio(pwweyr.bddbwd("\u3B45\u003C\u653E\u4C62\u732F\u6874\u6128\u3223\u4500\u253E\u006E\u4620\u6F72\u6E74\u4920\u6333\u2022\u4127\u626D\u3F25\u003E\u002E\u7500\u6665\u0044", 62870));

        private static readonly byte[] alternateStyleBytes = pwwdsv.yio(pwweyr.bddbwd("", 60070));

        private readonly string text;

        private bool useAlternateStyle;

        /// <summary>
        /// Always starts with a null writer and fresh default settings; a null value leaves text
        /// null, and that null is passed on to pleokv.
        /// </summary>
        public pwwdyd(string value)
            : base(null, new pwwdsy())
        {
            if (value != null)
            {
                text = value;
            }
        }

        /// <summary>
        /// Empty because the yjsjwx override never invokes either hook.
        /// </summary>
        protected override void xctshd(Stream stream)
        {
        }

        protected override void xctshf(Stream stream)
        {
        }

        /// <summary>
        /// Selects the alternate style block instead of the default one for later yjsjwx calls.
        /// </summary>
        public void monygy(bool value)
        {
            useAlternateStyle = value;
        }

        public override void yjsjwx(Stream stream)
        {
            stream.Write(prefixBytes, pwweyq.fcnweh(0), prefixBytes.Length);
            // Unlike the base header, the style block sits between rdghdk and rdghdj here rather
            // than after both.
            stream.Write(rdghdk, pwweyq.fcnweh(0), rdghdk.Length);
            if (useAlternateStyle)
            {
                stream.Write(alternateStyleBytes, pwweyq.fcnweh(0), alternateStyleBytes.Length);
            }
            else
            {
                stream.Write(defaultStyleBytes, pwweyq.fcnweh(0), defaultStyleBytes.Length);
            }

            stream.Write(rdghdj, pwweyq.fcnweh(0), rdghdj.Length);
            stream.Write(bodyBytes, pwweyq.fcnweh(0), bodyBytes.Length);
            stream.Write(rdghdh, pwweyq.fcnweh(0), rdghdh.Length);
            // The static sections are written first and the text then goes through rdghdt; if
            // yfgqgq was never called, rdghdt is null and this call throws NullReferenceException
            // after the static bytes are already in the stream.
            rdghdt.pleokv(stream, text, pwweyq.fcnweh(1) != 0, pwweyq.fcnweh(0) != 0);
        }
    }
}
