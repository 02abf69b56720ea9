using System;

namespace IronPdf.Extensions
{
    internal sealed partial class jydasi : jydatf
    {
        private readonly jydayo teqkgl;

        private static readonly uint[] teqkgm;
        private static readonly uint[] teqkgn;

        internal static readonly uint[] teqkgo;
        internal static readonly uint[] teqkgp;
        internal static readonly uint[] teqkgq;
        internal static readonly uint[] teqkgr;
        internal static readonly uint[] teqkgs;
        internal static readonly uint[] teqkgt;
        internal static readonly uint[] teqkgu;

        public jydasi(jydans shr, jydayo a) : base(shr)
        {
            Guid n = default;
            string m = default;

            etnifm.gbtlou(jydelf.pobmof(388087), jydelf.pobmof(388081));
            etnifm.gbtlou(jydelf.pobmof(387873), jydelf.pobmof(387896));
            teqkgl = a;
            n = teqkgl.errtxl.htcjer;

            m = n.ToString(jydelf.pobmof(387889)).ToUpper();
            if (m == jydelf.pobmof(388040))
            {
                vdovrf();
            }
            else if ((m == jydelf.pobmof(387855))
                || (m == jydelf.pobmof(387944))
                || (m == jydelf.pobmof(387905))
                || (m == jydelf.pobmof(387770)))
            {
                vdovrg();
            }
        }

        private void vdovrf()
        {
            jydank a = default;

            byte[] saFile;
            using (var s = teqkgl.awom())
            {
                saFile = s.ToArray();
            }
            bool b = teqkdu.ujhdaw.oftods == jydadc.vtjjrx;
            bool c = teqkdu.ujhdaw.oftods == jydadc.vtjjry;
            var d = new jydaql();
            byte[] e = (b || c) ? d.npkypy(saFile, teqkdu.ujhdaw.oftods) : null;

            if (c || (b && (e.Length < saFile.Length)))
            {
                etnifm = new jydanr.vsagay(e, this);
                etnifm[jydelf.pobmof(387796)] = new jydanw(e.Length);
                a = new jydank(teqkdu);
                a.hvryxq.Add(new jydaob(jydelf.pobmof(387777)));
                a.hvryxq.Add(new jydaob(jydelf.pobmof(387788)));
                etnifm[jydelf.pobmof(387628)] = a;
            }
            else
            {
                etnifm = new jydanr.vsagay(saFile, this);
                etnifm[jydelf.pobmof(387796)] = new jydanw(saFile.Length);
                etnifm[jydelf.pobmof(387628)] = new jydaob(jydelf.pobmof(387788));
            }

            if (teqkgl.errtxl)
            {
                etnifm[jydelf.pobmof(387620)] = jydanl.teqkcj;
            }

            etnifm[jydelf.pobmof(387639)] = new jydanw(teqkgl.vrjanw);
            etnifm[jydelf.pobmof(387687)] = new jydanw(teqkgl.vrjanv);
            etnifm[jydelf.pobmof(387632)] = new jydanw(jydelg.pobmof(4));
            etnifm[jydelf.pobmof(387614)] = new jydaob(jydelf.pobmof(387602));
        }

        private void vdovrg() => vdovrf(jydelg.pobmof(3), jydelg.pobmof(4), jydelg.pobmof(1) != 0);

        private static int vdovrf(byte[] shs, int a) => vdovrg(shs, a) + jydelg.pobmof(219) * vdovrg(shs, a + jydelg.pobmof(2));

        private void vdovrf(int sht)
        {
            jydanr an = default;

            var ap = default(jydank);
            var aq = default(jydank);
            var ar = default(jydanr);
            var @as = default(jydanr);

            int a = ((jydaoh)this).fnphyt.ujhdax;

            var au = default(byte[]);
            var av = default(jydank);
            bool aw = (byte)jydelg.pobmof(0) != 0;
            int ax = -1;
            int ay = -1;

            var az = new System.IO.MemoryStream();
            int ba = (int)az.Length;
            if (ba <= jydelg.pobmof(0)) return;

            var bb = new byte[ba];
            az.Seek(jydelg.pobmof(0), (System.IO.SeekOrigin)jydelg.pobmof(0));
            az.Read(bb, jydelg.pobmof(0), ba);
            az.Dispose();

            int bc = teqkgl.vrjanv;
            int bd = teqkgl.vrjanw;

            if ((vdovrg(bb, jydelg.pobmof(0)) != jydelg.pobmof(1935)) ||
                (vdovrf(bb, jydelg.pobmof(2)) != ba) ||
                (vdovrf(bb, jydelg.pobmof(77)) != jydelg.pobmof(96)) ||
                (vdovrf(bb, jydelg.pobmof(79)) != bd) ||
                (vdovrf(bb, jydelg.pobmof(82)) != bc)) throw new NotImplementedException(jydelf.pobmof(387711));

            int be = vdovrg(bb, jydelg.pobmof(88));
            if (be != sht)
            {
                if ((be == jydelg.pobmof(1)) || (be == jydelg.pobmof(13)) || (be == jydelg.pobmof(4))) sht = be;
            }

            if ((vdovrg(bb, jydelg.pobmof(86)) != jydelg.pobmof(1)) || (vdovrg(bb, jydelg.pobmof(88)) != sht) || (vdovrf(bb, jydelg.pobmof(90)) != 0))
            {
                throw new NotImplementedException(jydelf.pobmof(387667));
            }

            int bf = vdovrf(bb, jydelg.pobmof(14));

            int bg = vdovrf(bb, jydelg.pobmof(99));
            if (((bf - jydelg.pobmof(107)) / jydelg.pobmof(13)) != bg) throw new NotImplementedException(jydelf.pobmof(398724));

            var bh = new jydasj(bd, bc);
            bool bi = (byte)(sht != jydelg.pobmof(4) ? jydelg.pobmof(0) : bg == jydelg.pobmof(16) ? jydelg.pobmof(1) : bg == jydelg.pobmof(0) ? 1 : 0) != 0;
            int bj = jydelg.pobmof(0);
            var bk = new byte[jydelg.pobmof(3) * bg];

            for (int bl = jydelg.pobmof(0); bl < bg; bl += jydelg.pobmof(1))
            {
                bk[jydelg.pobmof(3) * bl] = bb[jydelg.pobmof(107) + jydelg.pobmof(13) * bl + jydelg.pobmof(2)];
                bk[jydelg.pobmof(3) * bl + jydelg.pobmof(1)] = bb[jydelg.pobmof(107) + jydelg.pobmof(13) * bl + jydelg.pobmof(1)];
                bk[jydelg.pobmof(3) * bl + jydelg.pobmof(2)] = bb[jydelg.pobmof(107) + jydelg.pobmof(13) * bl];

                if (bi) bi = (byte)(bk[jydelg.pobmof(3) * bl] != bk[jydelg.pobmof(3) * bl + jydelg.pobmof(1)] ? jydelg.pobmof(0) : bk[jydelg.pobmof(3) * bl] == bk[jydelg.pobmof(3) * bl + jydelg.pobmof(2)] ? 1 : 0) != 0;

                if (bb[jydelg.pobmof(107) + jydelg.pobmof(13) * bl + jydelg.pobmof(3)] < jydelg.pobmof(64))
                {
                    if (ax == -1) ax = bl;
                    if ((ay == -1) || (ay == bl - jydelg.pobmof(1))) ay = bl;
                    if (ay != bl) aw = (byte)jydelg.pobmof(1) != 0;
                }
            }

            if (sht == jydelg.pobmof(1))
            {
                if (bg == 0) bj = jydelg.pobmof(1);

                if (bg == jydelg.pobmof(2))
                {
                    if ((bk[jydelg.pobmof(0)] == 0) && (bk[jydelg.pobmof(1)] == 0) && (bk[jydelg.pobmof(2)] == 0) && (bk[jydelg.pobmof(3)] == jydelg.pobmof(25)) &&
                        (bk[jydelg.pobmof(13)] == jydelg.pobmof(25)) && (bk[jydelg.pobmof(26)] == jydelg.pobmof(25))) bj = jydelg.pobmof(1);

                    if ((bk[jydelg.pobmof(26)] == 0) && (bk[jydelg.pobmof(13)] == 0) && (bk[jydelg.pobmof(3)] == 0) && (bk[jydelg.pobmof(2)] == jydelg.pobmof(25)) &&
                        (bk[jydelg.pobmof(1)] == jydelg.pobmof(25)) && (bk[jydelg.pobmof(0)] == jydelg.pobmof(25))) bj = -1;
                }
            }

            bool bt = (byte)jydelg.pobmof(0) != 0;
            var bq = new byte[((bd * sht + jydelg.pobmof(33)) / jydelg.pobmof(4)) * bc];
            byte[] bw = null;

            int bx = jydelg.pobmof(0);

            if (sht == jydelg.pobmof(1))
            {
                var bv = new byte[bq.Length];

                int by = vdovrg(ref bv, bb, (uint)bf, (uint)bd, (uint)bc);
                bt = by > jydelg.pobmof(0);

                if (bt)
                {
                    if (by == 0) by = jydelg.pobmof(296);
                    Array.Resize(ref bv, by);
                    bw = bv;
                    bx = -1;
                }
            }

            int bz = jydelg.pobmof(0);

            if ((sht == jydelg.pobmof(4)) || (sht == jydelg.pobmof(13)) || (sht == jydelg.pobmof(1)))
            {
                int ca = ((bd * sht + jydelg.pobmof(33)) / jydelg.pobmof(4));

                for (int cb = jydelg.pobmof(0); cb < bc; cb += jydelg.pobmof(1))
                {
                    bh.ddaylg(cb);

                    int cc = (bc - jydelg.pobmof(1) - cb) * ((bd * sht + jydelg.pobmof(33)) / jydelg.pobmof(4));
                    for (int cd = jydelg.pobmof(0); cd < ca; cd += jydelg.pobmof(1))
                    {
                        if (bi) bq[cc] = bk[jydelg.pobmof(3) * bb[bf + bz]];
                        else bq[cc] = bb[bf + bz];

                        if (ax != -1)
                        {
                            int ce = bb[bf + bz];

                            if (sht == jydelg.pobmof(4)) bh.ddaylf((ce < ax ? jydelg.pobmof(0) : (ce > ay ? 1 : 0) == jydelg.pobmof(0) ? 1 : 0) != 0);
                            else if (sht == jydelg.pobmof(13))
                            {
                                int cf = (ce & jydelg.pobmof(264)) / jydelg.pobmof(35);
                                int cg = ce & jydelg.pobmof(44);
                                bh.ddaylf((cf < ax ? jydelg.pobmof(0) : (cf > ay ? 1 : 0) == jydelg.pobmof(0) ? 1 : 0) != 0);
                                bh.ddaylf((cg < ax ? jydelg.pobmof(0) : (cg > ay ? 1 : 0) == jydelg.pobmof(0) ? 1 : 0) != 0);
                            }
                            else if (sht == jydelg.pobmof(1))
                            {
                                for (int ch = jydelg.pobmof(1); ch <= jydelg.pobmof(4); ch += jydelg.pobmof(1))
                                {
                                    int ci = (ce & jydelg.pobmof(64)) / jydelg.pobmof(64);
                                    bh.ddaylf((ci < ax ? jydelg.pobmof(0) : (ci > ay ? 1 : 0) == jydelg.pobmof(0) ? 1 : 0) != 0);

                                    ce *= jydelg.pobmof(2);
                                }
                            }
                        }

                        bz += jydelg.pobmof(1);
                        cc += jydelg.pobmof(1);
                    }
                    bz = jydelg.pobmof(13) * ((bz + jydelg.pobmof(3)) / jydelg.pobmof(13));
                }
            }
            else throw new NotImplementedException(jydelf.pobmof(398724));

            var cj = new jydaql();

            if ((ax != -1) && (ay != -1))
            {
                if (!aw && a >= jydelg.pobmof(76) && !bi)
                {
                    av = new jydank(teqkdu);
                    av.hvryxq.Add(new jydanw(ax));
                    av.hvryxq.Add(new jydanw(ay));
                    etnifm[jydelf.pobmof(398837)] = av;
                }
                else
                {
                    var ck = cj.npkypy(bh.rwxslo, teqkdu.ujhdaw.oftods);
                    an = new jydanr(teqkdu);
                    an.etnifm.gbtlou(jydelf.pobmof(398624), jydelf.pobmof(398650));
                    an.etnifm.gbtlou(jydelf.pobmof(398622), jydelf.pobmof(398613));
                    ((jydaoh)this).fnphyt.teqkdh.Add((jydaoh)an);
                    an.etnifm = new jydanr.vsagay(ck, an);
                    an.etnifm[jydelf.pobmof(398813)] = new jydanw(ck.Length);
                    an.etnifm[jydelf.pobmof(398805)] = new jydaob(jydelf.pobmof(398637));
                    an.etnifm[jydelf.pobmof(398702)] = new jydanw(bd);
                    an.etnifm[jydelf.pobmof(398598)] = new jydanw(bc);
                    an.etnifm[jydelf.pobmof(398799)] = new jydanw(jydelg.pobmof(1));
                    an.etnifm[jydelf.pobmof(398641)] = new jydanl(jydelg.pobmof(1) != 0);
                    etnifm[jydelf.pobmof(398837)] = ((jydaoh)an).fnphyt;
                }
            }

            byte[] cl = cj.npkypy(bq, teqkdu.ujhdaw.oftods);
            byte[] cm = (!bt ? null : cj.npkypy(bw, teqkdu.ujhdaw.oftods));

            bool cn = (byte)jydelg.pobmof(0) != 0;

            if (bt && ((bw.Length < cl.Length) || (cm.Length < cl.Length)))
            {
                cn = (byte)jydelg.pobmof(1) != 0;

                if (bw.Length < cl.Length)
                {
                    etnifm = new jydanr.vsagay(bw, this);
                    etnifm[jydelf.pobmof(398813)] = new jydanw(bw.Length);
                    etnifm[jydelf.pobmof(398805)] = new jydaob(jydelf.pobmof(398695));
                    ar = new jydanr();
                    if (bx != 0) ar.etnifm.Add(jydelf.pobmof(398711), new jydanw(bx));
                    if (bj < jydelg.pobmof(0)) ar.etnifm.Add(jydelf.pobmof(398708), new jydanl(jydelg.pobmof(1) != 0));
                    ar.etnifm.Add(jydelf.pobmof(398666), new jydanl(jydelg.pobmof(0) != 0));
                    ar.etnifm.Add(jydelf.pobmof(398686), new jydanw(bd));
                    ar.etnifm.Add(jydelf.pobmof(398677), new jydanw(bc));
                    etnifm[jydelf.pobmof(398511)] = ar;
                }
                else
                {
                    etnifm = new jydanr.vsagay(cm, this);
                    etnifm[jydelf.pobmof(398813)] = new jydanw(cm.Length);

                    ap = new jydank(teqkdu);
                    ap.hvryxq.Add(new jydaob(jydelf.pobmof(398637)));
                    ap.hvryxq.Add(new jydaob(jydelf.pobmof(398695)));
                    etnifm[jydelf.pobmof(398805)] = ap;

                    aq = new jydank(teqkdu);
                    ar = new jydanr();
                    @as = new jydanr();
                    if (bx != 0) @as.etnifm.Add(jydelf.pobmof(398711), new jydanw(bx));
                    if (bj < jydelg.pobmof(0)) @as.etnifm.Add(jydelf.pobmof(398708), new jydanl(jydelg.pobmof(1) != 0));
                    @as.etnifm.Add(jydelf.pobmof(398666), new jydanl(jydelg.pobmof(0) != 0));
                    @as.etnifm.Add(jydelf.pobmof(398686), new jydanw(bd));
                    @as.etnifm.Add(jydelf.pobmof(398677), new jydanw(bc));
                    aq.hvryxq.Add(ar);
                    aq.hvryxq.Add(@as);
                    etnifm[jydelf.pobmof(398511)] = aq;
                }
            }
            else
            {
                etnifm = new jydanr.vsagay(cl, this);
                etnifm[jydelf.pobmof(398813)] = new jydanw(cl.Length);
                etnifm[jydelf.pobmof(398805)] = new jydaob(jydelf.pobmof(398637));
            }

            etnifm[jydelf.pobmof(398702)] = new jydanw(bd);
            etnifm[jydelf.pobmof(398598)] = new jydanw(bc);
            etnifm[jydelf.pobmof(398799)] = new jydanw(sht);

            if ((cn && bj == 0) || (!cn && bj <= jydelg.pobmof(0) && !bi))
            {
                var at = new jydanr(teqkdu);

                au = bk.Length >= jydelg.pobmof(101) ? cj.npkypy(bk, teqkdu.ujhdaw.oftods) : null;

                if (au != null && au.Length + jydelg.pobmof(39) < bk.Length)
                {
                    at.gyqmuz(au);
                    at.etnifm[jydelf.pobmof(398813)] = new jydanw(au.Length);
                    at.etnifm[jydelf.pobmof(398805)] = new jydaob(jydelf.pobmof(398637));
                }
                else
                {
                    at.gyqmuz(bk);
                    at.etnifm[jydelf.pobmof(398813)] = new jydanw(bk.Length);
                }

                ((jydaoh)this).fnphyt.teqkdh.Add((jydaoh)at);
                av = new jydank(teqkdu);
                av.hvryxq.Add(new jydaob(jydelf.pobmof(398498)));
                av.hvryxq.Add(new jydaob(jydelf.pobmof(398521)));
                av.hvryxq.Add(new jydanw(bg - jydelg.pobmof(1)));
                av.hvryxq.Add(((jydaoh)at).fnphyt);
                etnifm[jydelf.pobmof(398478)] = av;
            }
            else
            {
                etnifm[jydelf.pobmof(398478)] = new jydaob(jydelf.pobmof(398466));
            }

            if (teqkgl.errtxl)
            {
                etnifm[jydelf.pobmof(398486)] = jydanl.teqkcj;
            }
        }

        private void vdovrf(int shu, int a, bool b)
        {
            jydanr z = default;
            jydanr ab = default;

            int ac = ((jydaoh)this).fnphyt.ujhdax;

            System.IO.MemoryStream ad = teqkgl.awol();

            int ag = (int)ad.Length;
            if (ag <= jydelg.pobmof(0)) return;

            byte[] f = new byte[ag];
            ad.Seek(jydelg.pobmof(0), (System.IO.SeekOrigin)jydelg.pobmof(0));
            ad.Read(f, jydelg.pobmof(0), ag);
            ad.Dispose();
            int g = teqkgl.vrjanv;
            int h = teqkgl.vrjanw;

            bool i = jydelg.pobmof(0) != 0;

            if (vdovrg(f, jydelg.pobmof(0)) != jydelg.pobmof(1935) ||
                vdovrf(f, jydelg.pobmof(2)) != ag ||
                vdovrf(f, jydelg.pobmof(79)) != h ||
                vdovrf(f, jydelg.pobmof(82)) != g) throw new NotImplementedException(jydelf.pobmof(398569));

            int j = vdovrf(f, jydelg.pobmof(77));
            if ((j != jydelg.pobmof(96)) && (j != jydelg.pobmof(68))) throw new NotImplementedException(jydelf.pobmof(398555));
            i = (j == jydelg.pobmof(68));

            int ar;
            if (vdovrg(f, jydelg.pobmof(86)) == jydelg.pobmof(1) &&
                (b || vdovrg(f, ((i) ? jydelg.pobmof(90) : jydelg.pobmof(88))) == shu * a))
                ar = b ? ((vdovrg(f, ((i) ? jydelg.pobmof(90) : jydelg.pobmof(88))) == (shu + jydelg.pobmof(1)) * a ? 1 : 0) == jydelg.pobmof(0) ? 1 : 0) : jydelg.pobmof(0);
            else
                ar = jydelg.pobmof(1);

            if ((ar | (i ? 1 : 0)) != 0
                ? (uint)vdovrg(f, jydelg.pobmof(36)) > (uint)jydelg.pobmof(0)
                : (uint)vdovrf(f, jydelg.pobmof(90)) > (uint)jydelg.pobmof(0)) throw new NotImplementedException(jydelf.pobmof(398346));

            int k = vdovrf(f, jydelg.pobmof(14));
            int l = shu;
            if (shu == jydelg.pobmof(13)) l = jydelg.pobmof(3);

            var m = new byte[shu * h * g];

            bool n = jydelg.pobmof(0) != 0;
            bool o = jydelg.pobmof(0) != 0;
            byte[] p = !b ? null : new byte[h * g];
            var q = !b ? null : new jydasj(h, g);
            int r = jydelg.pobmof(0);

            if (l == jydelg.pobmof(3))
            {
                for (int s = jydelg.pobmof(0); s < g; s += jydelg.pobmof(1))
                {
                    int t = jydelg.pobmof(3) * (g - jydelg.pobmof(1) - s) * h;
                    int u = jydelg.pobmof(0);

                    if (b)
                    {
                        q.ddaylg(s);
                        u = (g - jydelg.pobmof(1) - s) * h;
                    }

                    for (int v = jydelg.pobmof(0); v < h; v += jydelg.pobmof(1))
                    {
                        m[t] = f[k + r + jydelg.pobmof(2)];
                        m[t + jydelg.pobmof(1)] = f[k + r + jydelg.pobmof(1)];
                        m[t + jydelg.pobmof(2)] = f[k + r];

                        if (b)
                        {
                            q.ddaylf((int)f[k + r + jydelg.pobmof(3)]);
                            p[u] = f[k + r + jydelg.pobmof(3)];

                            if (!n || !o)
                                if (f[k + r + jydelg.pobmof(3)] != jydelg.pobmof(25))
                                {
                                    n = jydelg.pobmof(1) != 0;
                                    if (f[k + r + jydelg.pobmof(3)] != 0) o = jydelg.pobmof(1) != 0;
                                }

                            u += jydelg.pobmof(1);
                        }

                        r += b ? jydelg.pobmof(13) : shu;
                        t += jydelg.pobmof(3);
                    }

                    r = jydelg.pobmof(13) * ((r + jydelg.pobmof(3)) / jydelg.pobmof(13));
                }
            }
            else if (shu == jydelg.pobmof(1)) throw new NotImplementedException(jydelf.pobmof(398457));

            var cj = new jydaql();
            if (n)
            {
                byte[] ad1 = cj.npkypy(q.rwxslo, teqkdu.ujhdaw.oftods);
                z = new jydanr(teqkdu);
                z.etnifm.gbtlou(jydelf.pobmof(399334), jydelf.pobmof(399328));
                z.etnifm.gbtlou(jydelf.pobmof(399272), jydelf.pobmof(399295));
                ((jydaoh)this).fnphyt.teqkdh.Add((jydaoh)z);
                z.etnifm = new jydanr.vsagay(ad1, z);
                z.etnifm[jydelf.pobmof(399351)] = new jydanw(ad1.Length);
                z.etnifm[jydelf.pobmof(399259)] = new jydaob(jydelf.pobmof(399251));
                z.etnifm[jydelf.pobmof(399311)] = new jydanw(h);
                z.etnifm[jydelf.pobmof(398416)] = new jydanw(g);
                z.etnifm[jydelf.pobmof(399288)] = new jydanw(jydelg.pobmof(1));
                z.etnifm[jydelf.pobmof(399238)] = new jydanl(jydelg.pobmof(1) != 0);
                etnifm[jydelf.pobmof(399304)] = ((jydaoh)z).fnphyt;
            }

            if ((n && o) && ac >= jydelg.pobmof(77))
            {
                var ae = cj.npkypy(p, teqkdu.ujhdaw.oftods);
                ab = new jydanr(teqkdu);
                ab.etnifm.gbtlou(jydelf.pobmof(399334), jydelf.pobmof(399328));
                ab.etnifm.gbtlou(jydelf.pobmof(399272), jydelf.pobmof(399295));
                ((jydaoh)this).fnphyt.teqkdh.Add((jydaoh)ab);
                ab.etnifm = new jydanr.vsagay(ae, ab);
                ab.etnifm[jydelf.pobmof(399351)] = new jydanw(ae.Length);
                ab.etnifm[jydelf.pobmof(399259)] = new jydaob(jydelf.pobmof(399251));
                ab.etnifm[jydelf.pobmof(399311)] = new jydanw(h);
                ab.etnifm[jydelf.pobmof(398416)] = new jydanw(g);
                ab.etnifm[jydelf.pobmof(399288)] = new jydanw(jydelg.pobmof(4));
                ab.etnifm[jydelf.pobmof(399298)] = new jydaob(jydelf.pobmof(399318));
                etnifm[jydelf.pobmof(399146)] = ((jydaoh)ab).fnphyt;
            }

            var af1 = cj.npkypy(m, teqkdu.ujhdaw.oftods);
            etnifm = new jydanr.vsagay(af1, this);
            etnifm[jydelf.pobmof(399351)] = new jydanw(af1.Length);
            etnifm[jydelf.pobmof(399259)] = new jydaob(jydelf.pobmof(399251));
            etnifm[jydelf.pobmof(399311)] = new jydanw(h);
            etnifm[jydelf.pobmof(398416)] = new jydanw(g);
            etnifm[jydelf.pobmof(399288)] = new jydanw(jydelg.pobmof(4));
            etnifm[jydelf.pobmof(399298)] = new jydaob(jydelf.pobmof(399139));
            if (teqkgl.errtxl)
                etnifm[jydelf.pobmof(399160)] = jydanl.teqkcj;
        }

        private static int vdovrg(byte[] shv, int a) => shv[a] + jydelg.pobmof(16) * shv[a + jydelg.pobmof(1)];

        public override string ToString() => jydelf.pobmof(399115);

        public jydayo rdbank => teqkgl;

        private static uint vdovrf(jydask shw, uint a)
        {
            uint e = default;

            for (uint b = (uint)jydelg.pobmof(0); ; shw.gikdoi())
            {
                int d = shw.gikdoi(out var c);

                e = teqkgm[d];

                if (e >= c)
                {
                    b += c;
                    if (b >= a) return a;

                    continue;
                }

                if (e > (uint)jydelg.pobmof(0)) shw.gikdoj(e);

                b += e;

                return b < a ? b : a;
            }
        }

        private static uint vdovrg(jydask shx, uint a)
        {
            uint e = default;

            for (uint b = (uint)jydelg.pobmof(0); ; shx.gikdoi())
            {
                int d = shx.gikdoi(out var c);

                e = teqkgn[d];

                if (e >= c)
                {
                    b += c;
                    if (b >= a) return a;

                    continue;
                }

                if (e > (uint)jydelg.pobmof(0)) shx.gikdoj(e);

                b += e;

                return b < a ? b : a;
            }
        }

        private static void vdovrf(jydasl shz, uint a, byte[] b, uint c, uint d, uint e, uint f, uint g)
        {
            jydask i = default;
            jydask j = default;
            uint k;
            uint l;
            uint m;
            uint n = default;
            uint o;
            uint p = default;
            int t = default;

            uint h = a + ((f - (uint)jydelg.pobmof(1) - c) * g);
            i = new jydask(b, h, e);
            uint z = d;
            int aa = -1;

            if ((int)z == aa)
            {
                var q = new byte[(int)g];
                for (int r = jydelg.pobmof(0); r < g; r += jydelg.pobmof(1)) q[r] = (byte)jydelg.pobmof(25);
                j = new jydask(q, (uint)jydelg.pobmof(0), e);
            }
            else
            {
                p = a + ((f - (uint)jydelg.pobmof(1) - d) * g);
                j = new jydask(b, p, e);
            }

            k = (uint)jydelg.pobmof(0);
            l = i.gikdoi((uint)jydelg.pobmof(0)) ? vdovrf(i, (uint)jydelg.pobmof(0), e, jydelg.pobmof(1) != 0) : (uint)jydelg.pobmof(0);
            m = j.gikdoi((uint)jydelg.pobmof(0)) ? vdovrf(j, (uint)jydelg.pobmof(0), e, jydelg.pobmof(1) != 0) : (uint)jydelg.pobmof(0);

            while (true)
            {
                o = vdovrg(j, m, e, j.gikdoi(m));

                if (o < l)
                {
                    shz.ujapjo(teqkgr, (uint)jydelg.pobmof(0));
                    k = o;
                }
                else
                {
                    t = (int)(m - l);

                    if (jydelg.pobmof(30) <= t && t <= jydelg.pobmof(3))
                    {
                        shz.ujapjo(teqkgs, (uint)(t + jydelg.pobmof(3)));
                        k = l;
                    }
                    else
                    {
                        n = vdovrg(i, l, e, i.gikdoi(l));
                        shz.ujapjo(teqkgq, (uint)jydelg.pobmof(0));

                        if (k + l == 0u || i.gikdoi(k))
                        {
                            vdovrf(shz, l - k, jydelg.pobmof(1) != 0);
                            vdovrf(shz, n - l, jydelg.pobmof(0) != 0);
                        }
                        else
                        {
                            vdovrf(shz, l - k, jydelg.pobmof(0) != 0);
                            vdovrf(shz, n - l, jydelg.pobmof(1) != 0);
                        }

                        k = n;
                    }
                }

                if (k >= e) return;
                bool s = i.gikdoi(k);

                l = vdovrf(i, k, e, s);
                m = vdovrf(j, k, e, (s ? 1 : 0) == jydelg.pobmof(0));
                m = vdovrg(j, m, e, s);
            }
        }

        private static uint vdovrf(jydask sia, uint a, uint b, bool c)
        {
            sia.awmv(a);
            return a + (c ? vdovrf(sia, b - a) : vdovrg(sia, b - a));
        }

        private static uint vdovrg(jydask sib, uint a, uint b, bool c)
        {
            if (a >= b) return b;
            return vdovrf(sib, a, b, c);
        }

        private static void vdovrf(jydasl sic, uint a, bool b)
        {
            uint e = default;

            uint[] c = b ? teqkgu : teqkgp;
            uint[] d = b ? teqkgt : teqkgo;

            for (; a >= (uint)jydelg.pobmof(570); a -= (uint)jydelg.pobmof(647)) sic.ujapjo(d, (uint)jydelg.pobmof(41));

            if (a > (uint)jydelg.pobmof(113))
            {
                e = a / (uint)jydelg.pobmof(61) - (uint)jydelg.pobmof(1);

                sic.ujapjo(d, e);

                a -= (e + (uint)jydelg.pobmof(1)) * (uint)jydelg.pobmof(61);
            }

            sic.ujapjo(c, a);
        }

        public new sealed class rbffdw : jydatf.mpbffz
        {
            [jydamv(jydamu.vvxpki | jydamu.vvxpky)]
            public const string vqqmbo = "/Alternates";

            [jydamv(jydamu.vvxpke | jydamu.vvxpkz)]
            public const string vqqmbp = "/BitsPerComponent";

            [jydamv(jydamu.vvxpkp | jydamu.vvxpkz)]
            public const string vqqmbq = "/ColorSpace";

            [jydamv(jydamu.vvxpki | jydamu.vvxpky)]
            public const string vqqmbr = "/Decode";

            [jydamv(jydamu.vvxpke | jydamu.vvxpkz)]
            public const string vqqmbs = "/Height";

            [jydamv(jydamu.vvxpkc | jydamu.vvxpky)]
            public const string vqqlwe = "/ID";

            [jydamv(jydamu.vvxpkb | jydamu.vvxpkc | jydamu.vvxpky)]
            public const string vqqmbt = "/ImageMask";

            [jydamv(jydamu.vvxpkb | jydamu.vvxpky)]
            public const string vqqmbu = "/Intent";

            [jydamv(jydamu.vvxpkb | jydamu.vvxpkc | jydamu.vvxpky)]
            public const string vqqmbv = "/Interpolate";

            [jydamv(jydamu.vvxpks | jydamu.vvxpky)]
            public const string vqqmbw = "/Mask";

            [jydamv(jydamu.vvxpkc | jydamu.vvxpki | jydamu.vvxpky)]
            public const string vqqlwg = "/Metadata";

            [jydamv(jydamu.vvxpkb | jydamu.vvxpky)]
            public const string vqqlyk = "/Name";

            [jydamv(jydamu.vvxpkb | jydamu.vvxpki | jydamu.vvxpky)]
            public const string vqqmbx = "/OC";

            [jydamv(jydamu.vvxpkb | jydamu.vvxpki | jydamu.vvxpky)]
            public const string vqqmby = "/OPI";

            [jydamv(jydamu.vvxpke | jydamu.vvxpkz)]
            public const string vqqmal = "/SMask";

            [jydamv(jydamu.vvxpke | jydamu.vvxpky)]
            public const string vqqmbz = "/SMaskInData";

            [jydamv(jydamu.vvxpke | jydamu.vvxpkz)]
            public const string vqqlyf = "/StructParent";

            [jydamv(jydamu.vvxpkb | jydamu.vvxpkz)]
            public const string vqqlvj = "/Subtype";

            [jydamv(jydamu.vvxpkb | jydamu.vvxpky)]
            public const string vqqlvk = "/Type";

            [jydamv(jydamu.vvxpke | jydamu.vvxpkz)]
            public const string vqqmca = "/Width";
        }
    }
}
