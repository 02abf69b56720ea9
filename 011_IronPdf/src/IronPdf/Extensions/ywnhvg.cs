/*
 * Holds a fixed table that maps string keys to ywnhwx values, and uses it in yrejbh to pick the
 * ywnhwx for a ywnhtr before emitting output through aimfwu. amhnij builds an instance tied to a
 * ywnhyq, sets two float fields and passes the instance to that owner's dwwtcb; amhnik is the same
 * call with a null ywnhwx. ysatgx returns a new instance carrying this instance's field values.
 */
using System.Collections;
namespace IronPdf.Extensions
{
    internal sealed class ywnhvg : ywnhym
    {
        /// <summary>
        /// Filled once by the static constructor and shared by every instance. Several keys are
        /// built from the same string, so more than one key can lead to equal values.
        /// </summary>
        public static System.Collections.Hashtable aimfvy;
        /// <summary>
        /// Entries are set through the indexer, so a repeated key would replace the earlier value
        /// instead of throwing as Add does. Two entries reuse static ywnhwx members rather than new
        /// objects.
        /// </summary>
        static ywnhvg()
        {
            aimfvy = new System.Collections.Hashtable();
            aimfvy["6e40bde0-0f87-4f0e-9792-e055b9891fbb"] = new ywnhwx("534f3a1e-6665-406a-97d8-11913874559b");
            aimfvy["2fdd7d7d-ea66-4bfc-89ed-1f551b1765cd"] = new ywnhwx("4ca5546c-f1e6-48c4-a1a1-3a3bb56f4ebb");
            aimfvy["fae80b80-25f1-4fbd-8fe0-bfc0eb763987"] = new ywnhwx("b4d45418-0731-402c-809d-7c9f919e3776");
            aimfvy["054ff972-de8d-4385-b1eb-3e22d60c9dd5"] = new ywnhwx("ee36e70e-c94a-41c3-9350-b33d94f413a2");
            aimfvy["c740cc64-c8fa-486f-ad92-cf6e4ed16044"] = new ywnhwx("0ecf537a-b007-4745-b927-72d23a22002b");
            aimfvy["e0f7509e-a71f-49bf-8af9-4564779aa48b"] = new ywnhwx("f1bcc907-a86e-4ea8-bd51-9b9e95fb0e51");
            aimfvy["1b122cf6-a019-410a-a479-1f678f6c26a6"] = new ywnhwx("f5105b42-4da4-441b-b762-163cac7a26f8");
            aimfvy["178c6eef-0066-4db3-89d5-59c8cf893828"] = new ywnhwx("1dead533-f81d-4ac9-bc1d-55b8d1ef9584");
            aimfvy["8d430985-b72f-4949-9f69-b1edc9683360"] = new ywnhwx("9259c98b-96d1-4f80-b8f6-bb9dcd411f73");
            aimfvy["5bc61b73-af8b-408a-8031-b980c541e8f8"] = new ywnhwx("24791649-468a-431f-9a9b-45ae3ccb6db1");
            aimfvy["1b6688bc-a2b6-4e63-970c-cf0e1ab543a0"] = new ywnhwx("3ac056b3-ca48-46ac-b7ae-26752eeb203f");
            aimfvy["af030d8e-2d3c-47fb-aedf-bc73ccac8071"] = new ywnhwx("f9533939-b823-442d-a516-42c8ee6b51bf");
            aimfvy["4b34d3b1-6775-431d-8fbb-43775d56c31e"] = new ywnhwx("26977a30-49f5-401a-a346-4b8c76f13473");
            aimfvy["4da86559-4230-4ae4-abd5-e035d11909a5"] = new ywnhwx("534f3a1e-6665-406a-97d8-11913874559b");
            aimfvy["63d3b98a-a7e6-4ff2-86c6-d742a7ffdb3e"] = new ywnhwx("3ac056b3-ca48-46ac-b7ae-26752eeb203f");
            aimfvy["84e2eb06-fba1-4391-bddc-ec9d5c56a649"] = ywnhwx.dxkghc;
            aimfvy["00795efe-3e52-43c4-9890-59f7d08c6d04"] = new ywnhwx("299a708c-faa1-437f-9d96-e1953d5dbe68");
            aimfvy["89fd0b7c-12a8-47a1-8b7f-0ddfa3393130"] = new ywnhwx("6e299010-5fd3-4675-84fb-4be04f598e03");
            aimfvy["295eacf0-743f-4465-9a15-20b59d59e642"] = new ywnhwx("46751a06-3f86-49d1-8258-d2f9f397c86c");
            aimfvy["92d55236-d2b0-4e9a-85ab-4fac452d1e96"] = ywnhwx.dxkfsw;
            aimfvy["6646ab15-38d6-45ec-8a75-0950149d0a77"] = new ywnhwx("9f8ac1c9-7b1b-4cb7-af44-3f5b2f64a2c6");
            aimfvy["2b75d025-68af-49e3-831d-2d2316b52ea3"] = new ywnhwx("0b7d116c-99c2-4d91-a9d2-4f011e7ce108");
            aimfvy["e7adfe48-d0f0-4b3b-b946-d0bace87b316"] = new ywnhwx("f1bcc907-a86e-4ea8-bd51-9b9e95fb0e51");
            aimfvy["f7602a47-b2ab-4ba6-8ac7-e85a97b296cb"] = new ywnhwx("b70ee24b-e656-48c8-a6a2-c324021c2a3c");
            aimfvy["28af3e52-db79-4cbd-bd58-a2d964d6dbe2"] = new ywnhwx("6e299010-5fd3-4675-84fb-4be04f598e03");
        }
        /// <summary>
        /// ysatgx creates its copy through this constructor, then assigns aimfwx again from the
        /// source.
        /// </summary>
        internal ywnhvg()
        {
            aimfwx = ywnjqh.llstbb(38);
        }
        /// <summary>
        /// Unlike the other constructors, this one does not set aimfwx.
        /// </summary>
        internal ywnhvg(ywnhwr aiaf)
        {
            aimfxq = aiaf;
        }
        internal ywnhvg(ywnhyq aiag)
            : base(aiag)
        {
            aimfwx = ywnjqh.llstbb(38);
        }
        /// <summary>
        /// The floats are set before dwwtcb runs, so that call receives an instance whose values
        /// are already in place.
        /// </summary>
        internal static ywnhvg amhnij(ywnhyq aiah, float aiai, float aiaj, ywnhwx aiak)
        {
            ywnhvg ddvhhs = new ywnhvg(aiah);
            ddvhhs.ggjyep = aiai;
            ddvhhs.ggjyel = aiaj;
            aiah.dwwtcb(ddvhhs, aiak);
            return ddvhhs;
        }
        public static ywnhvg amhnik(ywnhyq aial, float aiam, float aian)
        {
            return amhnij(aial, aiam, aian, null);
        }
        public override void yrejbh(ywnhtr bfyu, float bfyv)
        {
            // nuidcm runs first, before any aimfwy fields are assigned.
            this.nuidcm();
            aimfwy.uictvs = bfyv;
            if (bfyu.hhbduw == ywnjqh.llstbb(2))
            {
                // This branch casts bfyu to ywnhuc, so it expects inputs with this hhbduw value to
                // be of that type.
                aimfwy.uictvr = new ywnhuh(null, ((ywnhuc)bfyu).xghvdr, bfyu);
            }
            else
            {
                aimfwy.uictvr = aimfxa.dwwtcd(bfyu);
            }
            // The Hashtable indexer returns null for a missing key, which selects the fallback
            // below. A null key throws ArgumentNullException instead.
            ywnhwx ddvha = (ywnhwx)aimfvy[bfyu.xghvdw];
            if (ddvha == null)
            {
                // With no table entry, the ywnhwx comes from uictvr.jqnmxt only when the flag is
                // set and the kind also matches. Otherwise a new ywnhwx is built from the key
                // itself, and jqnmxv is updated.
                if (bfyu.hhbduy && bfyu.hhbduw == ywnjqh.llstbb(7))
                {
                    ddvha = this.aimfwy.uictvr.jqnmxt;
                }
                else
                {
                    ddvha = (new ywnhwx(bfyu.xghvdw));
                    this.aimfwy.uictvr.jqnmxv = ywnjqh.llstbb(0) != 0;
                }
            }
            ysatgy.ssybfp(ddvha, this.aimfwy.uictvr.jqnmxu);
            // The chained calls run left to right, so the pieces go out in this order: the chosen
            // value's ygugsn text, a separator char, the size bfyv, a fixed string, then aimfwx.
            this.aimfwu.ndtdai(ddvha.ygugsn()).ndtdak((char)ywnjqh.llstbb(38)).ndtdao(bfyv).ndtdaj("9eb3c891-a1b4-4c24-941b-6f771bc82d84").ndtdar(this.aimfwx);
        }
        public override ywnhvo ysatgx
        {
            get
            {
                ywnhvg ddvhhr = new ywnhvg();
                // aimfxl gets a new ywnhog, and aimfxo gets a new ywnhvh when it is not null. All
                // other fields are assigned directly from this instance.
                ddvhhr.aimfxl = new ywnhog(aimfxl);
                ddvhhr.aimfxp = aimfxp;
                ddvhhr.aimfxn = aimfxn;
                ddvhhr.aimfxm = aimfxm;
                ddvhhr.aimfxq = aimfxq;
                ddvhhr.aimfxa = aimfxa;
                ddvhhr.aimfww = aimfww;
                ddvhhr.aimfxo = ((aimfxo == null) ? null : new ywnhvh(aimfxo));
                ddvhhr.aimfwx = aimfwx;
                return ddvhhr;
            }
        }
    }
}
