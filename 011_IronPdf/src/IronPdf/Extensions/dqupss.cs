/*
 * Builds a tree of dqupur nodes from the dquptd instance fetched through dquprz.bfckwn, then hands
 * the resulting list to bcljnq under a single key. xylyer is the entry point. It stores the
 * fetched instance in source, and AddItems then walks source.qcimpw. For each item, FillItem turns
 * its hjdyqt into a node holding scalar fields, nested related and owner nodes, and up to three
 * member lists. Member fields are written between EnterScopes and ExitScopes, which toggle each
 * dquptt found among the member's ngmfkv. The settings given at construction decide whether member
 * nodes get entry lists and which entries pass the filter.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class dqupss : dqupsn
	{
		/// <summary>
		/// Read while filling: mofuly and mofulz turn entry lists on for the different member
		/// kinds, and mofumb limits entries by their kawhnr.
		/// </summary>
		private dquptk options;

		/// <summary>
		/// Assigned only in xylyer before AddItems runs; AddItems and FillItem read it, so they
		/// must not be called before xylyer has stored it.
		/// </summary>
		private dquptd source;

		public dqupss(dqupur output, dquptk settings)
			: base(output)
		{
			options = settings;
		}

		public override void xylyer()
		{
			dquptd data = (dquptd)dquprz.bfckwn.wvjufl(typeof(dquptd));
			// When no dquptd is available, nothing is written to bcljnq at all, not even an empty
			// list.
			if (data == null)
			{
				return;
			}
			source = data;
			List<dqupur> list = new List<dqupur>();
			AddItems(list);
			bcljnq.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79509), dquyjj.rdaihh(1521)), list);
		}

		private void AddItems(List<dqupur> items)
		{
			foreach (dqupti item in source.qcimpw)
			{
				dqupur node = new dqupur();
				// A failure while filling one item is passed to lgxvdu and that item's node is
				// left out, so the remaining items are still added.
				try
				{
					FillItem(node, item);
					items.Add(node);
				}
				catch (Exception ex)
				{
					lgxvdu(ex);
				}
			}
		}

		private void FillItem(dqupur node, dqupti item)
		{
			dqupqz definition = item.hjdyqt;
			// Returning here leaves the node empty, but AddItems still adds it to the list.
			if (definition == null)
			{
				return;
			}
			node.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(79538), dquyjj.rdaihh(1508)), (object)definition.tnbpvf);
			node.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(79553), dquyjj.rdaihh(1524)), (object)definition.tnbpve);
			node.dlaoxu(dquqez.aijqhi(dquyji.rdaihe(79566), dquyjj.rdaihh(1523)), definition.tnbpvc);
			node.dlaoxu(dquqez.aijqhi(dquyji.rdaihe(79581), dquyjj.rdaihh(1522)), definition.tnbpvd);

			ICollection<string> values = definition.tnbpvj;
			// A null or empty value set adds no key, so readers of the node must treat a missing
			// key as no values.
			if (values != null && values.Count != 0)
			{
				dqupuq valueList = new dqupuq();
				foreach (string value in values)
				{
					valueList.Add(value);
				}
				node.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79597), dquyjj.rdaihh(1525)), valueList);
			}

			dquprv related = definition.tnbpvh;
			if (related != null)
			{
				dqupur relatedNode = new dqupur();
				relatedNode.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(79566), dquyjj.rdaihh(1523)), related.guknsv);
				relatedNode.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(79628), dquyjj.rdaihh(1526)), related.guknsw);
				relatedNode.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(79670), dquyjj.rdaihh(1527)), related.guknsy);
				relatedNode.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(79700), dquyjj.rdaihh(1528)), related.Name);
				node.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79681), dquyjj.rdaihh(1036)), relatedNode);
			}

			dqupsg owner = definition.tnbpvi;
			if (owner != null)
			{
				dqupur ownerNode = new dqupur();
				ownerNode.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(79566), dquyjj.rdaihh(1523)), owner.iuklfg);
				ownerNode.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(79700), dquyjj.rdaihh(1528)), owner.Name);
				ownerNode.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(79726), dquyjj.rdaihh(1529)), owner.iuklfh);
				node.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79760), dquyjj.rdaihh(1530)), ownerNode);
			}

			ICollection<dquptv> firstMembers = definition.tnbpvn;
			if (firstMembers.Count != 0)
			{
				List<dqupur> firstList = new List<dqupur>();
				foreach (dquptv member in firstMembers)
				{
					dqupur memberNode = new dqupur();
					// Scopes are entered before the member is read and exited in finally, so a
					// throw while filling still restores each dquptt before the exception reaches
					// the catch in AddItems.
					EnterScopes(member.ngmfkv);
					try
					{
						memberNode.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(79566), dquyjj.rdaihh(1523)), member.ngmfkw);
						memberNode.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79700), dquyjj.rdaihh(1528)), member.Name);
						memberNode.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(79538), dquyjj.rdaihh(1508)), (object)member.icgfxb);
						// First-kind members take entries from item.hjdyqx and second-kind members
						// from item.hjdyqv, both gated by mofuly; third-kind members use
						// item.hjdyqw, gated by mofulz.
						if (options.mofuly)
						{
							AddEntries(memberNode, member.Name, item.hjdyqx);
						}
					}
					finally
					{
						ExitScopes(member.ngmfkv);
					}
					firstList.Add(memberNode);
				}
				// The key is added only when at least one member node was built.
				if (firstList.Count != 0)
				{
					node.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79802), dquyjj.rdaihh(1531)), firstList);
				}
			}

			ICollection<dqupqq> secondMembers = definition.tnbpvl;
			if (secondMembers != null && secondMembers.Count != 0)
			{
				List<dqupur> secondList = new List<dqupur>();
				foreach (dqupqq member in secondMembers)
				{
					dqupur memberNode = new dqupur();
					EnterScopes(member.ngmfkv);
					try
					{
						memberNode.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(79566), dquyjj.rdaihh(1523)), member.ngmfkw);
						memberNode.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(79538), dquyjj.rdaihh(1508)), (object)member.icgfxb);
						memberNode.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79700), dquyjj.rdaihh(1528)), member.Name);
						if (options.mofuly)
						{
							AddEntries(memberNode, member.Name, item.hjdyqv);
						}
					}
					finally
					{
						ExitScopes(member.ngmfkv);
					}
					secondList.Add(memberNode);
				}
				if (secondList.Count != 0)
				{
					node.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79839), dquyjj.rdaihh(1532)), secondList);
				}
			}

			ICollection<dqupqr> thirdMembers = definition.tnbpvm;
			if (thirdMembers != null && thirdMembers.Count != 0)
			{
				List<dqupuo> thirdList = new List<dqupuo>();
				foreach (dqupqr member in thirdMembers)
				{
					dqupur memberNode = new dqupur();
					EnterScopes(member.ngmfkv);
					try
					{
						memberNode.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(79566), dquyjj.rdaihh(1523)), member.ngmfkw);
						memberNode.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79700), dquyjj.rdaihh(1528)), member.Name);
						memberNode.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79812), dquyjj.rdaihh(1533)), dqupvn.ysgbek(member.ngmfkx, dquyjj.rdaihh(58)));
						if (options.mofulz)
						{
							AddEntries(memberNode, member.Name, item.hjdyqw);
						}
					}
					finally
					{
						ExitScopes(member.ngmfkv);
					}
					// The list is typed as dqupuo, so each node is cast before it is added.
					thirdList.Add((dqupuo)memberNode);
				}
				if (thirdList.Count != 0)
				{
					node.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79860), dquyjj.rdaihh(1534)), thirdList);
				}
			}
		}

		private void AddEntries(dqupur node, string name, IDictionary<dqupth, dquptg> entries)
		{
			// An empty dictionary adds nothing and skips reading options.mofumb.
			if (entries.Count == 0)
			{
				return;
			}
			// A null or empty mofumb leaves allowed empty, which turns the kawhnr filter off
			// instead of rejecting every entry.
			List<string> allowed = new List<string>();
			if (options.mofumb != null)
			{
				allowed.AddRange(options.mofumb);
			}
			List<dqupur> list = new List<dqupur>();
			foreach (KeyValuePair<dqupth, dquptg> pair in entries)
			{
				dqupth key = pair.Key;
				// Only entries whose key kawhnq equals the member name belong to this member. For
				// example, if allowed holds one value, an entry with the right name but a
				// different kawhnr is still skipped.
				if (key.kawhnq != name)
				{
					continue;
				}
				if (allowed.Count != 0 && !allowed.Contains(key.kawhnr))
				{
					continue;
				}
				dquptg value = pair.Value;
				dqupur entryNode = new dqupur();
				FillEntry(entryNode, value);
				list.Add(entryNode);
			}
			// No key is written when every entry was filtered out.
			if (list.Count != 0)
			{
				node.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(77851), dquyjj.rdaihh(1535)), list);
			}
		}

		private void FillEntry(dqupur node, dquptg entry)
		{
			node.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(77824), dquyjj.rdaihh(1536)), entry.btuqtj);
			node.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(77879), dquyjj.rdaihh(538)), (object)entry.btuqtk);
			node.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(77909), dquyjj.rdaihh(1537)), (object)entry.btuqtl);
			node.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(77931), dquyjj.rdaihh(1538)), (object)entry.btuqtn);
			node.dlaoxr(dquqez.aijqhi(dquyji.rdaihe(77962), dquyjj.rdaihh(1539)), (object)entry.btuqtm);
		}

		private void EnterScopes(IEnumerable<dquprj> scopes)
		{
			// Scopes that are not dquptt are ignored. Only dquptt scopes get obrfko here and
			// obrfkp in ExitScopes, in the same enumeration order.
			foreach (dquprj scope in scopes)
			{
				dquptt toggle = scope as dquptt;
				if (toggle != null)
				{
					toggle.obrfko();
				}
			}
		}

		private void ExitScopes(IEnumerable<dquprj> scopes)
		{
			foreach (dquprj scope in scopes)
			{
				dquptt toggle = scope as dquptt;
				if (toggle != null)
				{
					toggle.obrfkp();
				}
			}
		}
	}
}
