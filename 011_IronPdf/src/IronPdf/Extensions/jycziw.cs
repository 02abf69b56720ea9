/*
 * Keeps an ordered color list whose positions act as table indices; the constructor seeds two
 * entries and sbuylz finds a color or appends it.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions {
    internal class jycziw : jyczie, jyczic, jyczib, jyczge {
        private readonly ArrayList colors = new ArrayList();

        public jycziw(jyczkw document) : base(document) {
            colors.Add(new jycziv(document, jydelg.pobmof(0), jydelg.pobmof(0), jydelg.pobmof(0), jydelg.pobmof(0)));
            colors.Add(new jycziv(document, jydelg.pobmof(25), jydelg.pobmof(25), jydelg.pobmof(25), jydelg.pobmof(1)));
        }

        public int sbuylz(jycziv color) {
            int found = -1;
            // The loop never breaks, so among duplicates the last match wins; an unmatched color
            // is appended at the old Count, e.g. 2 right after construction.
            for (int i = jydelg.pobmof(0); i < colors.Count; i += jydelg.pobmof(1)) {
                if (colors[i].Equals((object) color)) {
                    found = i;
                }
            }
            if (found == -1) {
                found = colors.Count;
                colors.Add(color);
            }
            return found;
        }

        public override void yvufco(Stream stream) {
        }

        private static readonly byte[] keyword = jyczfl.avfd(jydelf.pobmof(256451));
    }
}
