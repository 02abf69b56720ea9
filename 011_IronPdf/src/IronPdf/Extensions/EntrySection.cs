/*
 * Serializes a section's child items to a stream and tracks the children of type esytkj. ykajhq
 * writes up to three count-driven headers from ovfohk, then each child in ovfohp in list order.
 * After each esytkj child it has entryWriter add output, so SetEntryWriter must be called before
 * ykajhq whenever such children exist. ResetEntries, UpdateEntries and WriteFirstEntry walk the
 * same list and act only on esytkj children.
 */
using System;
using System.IO;
using IronPdf.Extensions;
using IronPdf;
namespace IronPdf.Extensions;
internal sealed class EntrySection : esytiq {
	private bool containsEntries;
	private int position;
	private esytkl entryWriter;
	public EntrySection (esytlb owner, esytgp settings) : base (owner, settings) {
	}
	protected internal void ResetEntries () {
		int a = esyylg.vnctql (0);
		while (a < ovfohp.Count) {
			esytig c = (esytig) ovfohp [a];
			System.Object b = c;
			if (b as esytkj != null) {
				((esytkj) b).agrpka ();
			}
			a += esyylg.vnctql (2);
		}
	}
	public int GetPosition () {
		return position;
	}
	public esytkl GetEntryWriter () {
		return entryWriter;
	}
	/// <summary>
	/// The position is set only when at least one esytkj child exists; with none, both the children
	/// and the position stay unchanged.
	/// </summary>
	public void UpdateEntries (int entryValue, int newPosition) {
		int a = esyylg.vnctql (0);
		while (a < ovfohp.Count) {
			esytig c = (esytig) ovfohp [a];
			System.Object b = c;
			if (b as esytkj != null) {
				((esytkj) b).agrpkj (entryValue);
				SetPosition (newPosition);
			}
			a += esyylg.vnctql (2);
		}
	}
	public bool HasEntries () {
		return containsEntries;
	}
	public void SetPosition (int newPosition) {
		position = newPosition;
	}
	public void SetEntryWriter (esytkl writer) {
		entryWriter = writer;
	}
	public override void ykajhq (Stream chvs) {
		int count = ovfohk.ykajhc ();
		int zero = esyylg.vnctql (0);
		byte[] a;
		// Each header is written only when its count exceeds the value from vnctql(0), and jyiclm
		// turns that count into the bytes written after the header's marker.
		if (count > zero) {
			chvs.Write (esytje.xkpruv, esyylg.vnctql (0), esytje.xkpruv.Length);
			a = jyiclm (ovfohk.ykajhc ());
			chvs.Write (a, esyylg.vnctql (0), a.Length);
		}
		if (ovfohk.ykajhb () > esyylg.vnctql (0)) {
			chvs.Write (esytje.xkpruu, esyylg.vnctql (0), esytje.xkpruu.Length);
			a = jyiclm (ovfohk.ykajhb ());
			chvs.Write (a, esyylg.vnctql (0), a.Length);
		}
		if (ovfohk.ykajha () > esyylg.vnctql (0)) {
			chvs.Write (esytir.ovfohl, esyylg.vnctql (0), esytir.ovfohl.Length);
			a = jyiclm (ovfohk.ykajha ());
			chvs.Write (a, esyylg.vnctql (0), a.Length);
		}
		int b = esyylg.vnctql (0);
		while (b < ovfohp.Count) {
			esytig c = (esytig) ovfohp [b];
			if ((System.Object) c is esytio) {
				((esytio) (System.Object) c).wlwrcs (esyylg.vnctql (2) != 0);
			} else if ((System.Object) c is esytkj) {
				chvs.Write (esytiq.ovfohj, esyylg.vnctql (0), esytiq.ovfohj.Length);
				containsEntries = esyylg.vnctql (2) != 0;
			}
			c.ykajhq (chvs);
			if ((System.Object) c is esytkj) {
				// For results 0 and 1, entryWriter writes first and a different trailer follows;
				// any other result adds nothing after the child.
				switch (entryWriter.gxovrv ()) {
					case 0:
						entryWriter.gxovtc (chvs);
						chvs.Write (esytkj.ovfonj, esyylg.vnctql (0), esytkj.ovfonj.Length);
						break;
					case 1:
						entryWriter.gxovtc (chvs);
						a = esytfq.qfjegd (esyylf.vnctqi (503119));
						chvs.Write (a, esyylg.vnctql (0), a.Length);
						break;
				}
			}
			b += esyylg.vnctql (2);
		}
	}
	/// <summary>
	/// Only the first esytkj child is written, via ykajhr rather than ykajhq; the found and
	/// not-found exits return flags from different vnctql calls.
	/// </summary>
	public bool WriteFirstEntry (Stream output) {
		int a = esyylg.vnctql (0);
		while (a < ovfohp.Count) {
			esytig c = (esytig) ovfohp [a];
			System.Object b = c;
			if (b as esytkj != null) {
				((esytkj) b).ykajhr (output);
				return esyylg.vnctql (2) != 0;
			}
			a += esyylg.vnctql (2);
		}
		return esyylg.vnctql (0) != 0;
	}
}
