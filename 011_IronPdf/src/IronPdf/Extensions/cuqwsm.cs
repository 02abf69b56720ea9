/*
 * Builds a nested tree of cuqwuo nodes from the cuqwsx instance that cuqwrp.lloiwb resolves, then
 * hands the list to gpwwni.maktrx. xmlxez stores the resolved source in a field and walks its
 * tkyvwf items. For each item, FillEntry copies the dbthlw details, optional tags, kind and owner
 * nodes, and three child groups. Each child is built between EnterScopes and ExitScopes on its
 * xedtcf scopes. The cuqwte settings decide whether AddRelations attaches matching relation nodes
 * from the item's dictionaries.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class cuqwsm : cuqwsh
	{
		/// <summary>
		/// Set once by the constructor; its flags gate relation output, and its hknqar list filters
		/// relations by key.
		/// </summary>
		private cuqwte settings;
		/// <summary>
		/// Assigned only by xmlxez after a non-null lookup; AddEntries reads it, so it must run
		/// after that assignment.
		/// </summary>
		private cuqwsx source;

		public cuqwsm(cuqwuo owner, cuqwte settings)
			: base(owner)
		{
			this.settings = settings;
		}

		public override void xmlxez()
		{
			cuqwsx resolved = (cuqwsx)cuqwrp.lloiwb.ycblbn(typeof(cuqwsx));
			// If no cuqwsx is resolved, nothing is passed to gpwwni.maktrx and source keeps its
			// earlier value.
			if (resolved == null)
			{
				return;
			}
			source = resolved;
			List<cuqwuo> entries = new List<cuqwuo>();
			AddEntries(entries);
			gpwwni.maktrx(cuqxfn.chvyre(curcin.empldf("伳䀺", 60689), curcik.emplcv(613)), entries);
		}

		private void AddEntries(List<cuqwuo> entries)
		{
			foreach (cuqwtc item in source.tkyvwf)
			{
				cuqwuo entry = new cuqwuo();
				// A failure in one item is handed to jcrkti and that item's entry is left out, so
				// the rest of the list is still built; an entry is added only after FillEntry
				// returns.
				try
				{
					FillEntry(entry, item);
					entries.Add(entry);
				}
				catch (Exception ex)
				{
					jcrkti(ex);
				}
			}
		}

		private void FillEntry(cuqwuo entry, cuqwtc item)
		{
			cuqwvz details = item.dbthlw;
			// An item without details returns early, yet AddEntries still adds the empty entry to
			// the list.
			if (details == null)
			{
				return;
			}
			entry.maktrv(cuqxfn.chvyre(curcin.empldf("估劧", 58361), curcik.emplcv(614)), (object)details.nkoaqi);
			ICollection<string> tags = details.nkoaqm;
			entry.maktrz(cuqxfn.chvyre(curcin.empldf("伳䀺", 58567), curcik.emplcv(615)), details.nkoaqg);
			entry.maktrz(cuqxfn.chvyre(curcin.empldf("倮䂡搳", 60659), curcik.emplcv(616)), details.nkoaqf);
			entry.maktrv(cuqxfn.chvyre(curcin.empldf("池尤", 59610), curcik.emplcv(617)), (object)details.nkoaqh);
			// Tags are copied into a cuqwun only when present and non-empty, so an empty
			// collection adds no key.
			if (tags != null && tags.Count != 0)
			{
				cuqwun tagList = new cuqwun();
				foreach (string tag in tags)
				{
					tagList.Add(tag);
				}
				entry.maktrx(cuqxfn.chvyre(curcin.empldf("倮䂡搳", 58257), curcik.emplcv(345)), tagList);
			}

			cuqwwb kind = details.nkoaqk;
			if (kind != null)
			{
				cuqwuo kindNode = new cuqwuo();
				kindNode.maktrv(cuqxfn.chvyre(curcin.empldf("", 57667), curcik.emplcv(618)), kind.eitudt);
				kindNode.maktrv(cuqxfn.chvyre(curcin.empldf("池尤", 57525), curcik.emplcv(619)), kind.eitudv);
				kindNode.maktrv(cuqxfn.chvyre(curcin.empldf("", 57923), curcik.emplcv(620)), kind.Name);
				kindNode.maktrv(cuqxfn.chvyre(curcin.empldf("倮䂡搳", 60659), curcik.emplcv(616)), kind.eituds);
				entry.maktrx(cuqxfn.chvyre(curcin.empldf("", 57929), curcik.emplcv(621)), kindNode);
			}

			cuqwwf owner = details.nkoaql;
			if (owner != null)
			{
				cuqwuo ownerNode = new cuqwuo();
				ownerNode.maktrv(cuqxfn.chvyre(curcin.empldf("", 57923), curcik.emplcv(620)), owner.Name);
				ownerNode.maktrv(cuqxfn.chvyre(curcin.empldf("倮䂡搳", 60659), curcik.emplcv(616)), owner.afihui);
				ownerNode.maktrv(cuqxfn.chvyre(curcin.empldf("《䔯", 58484), curcik.emplcv(622)), owner.afihuj);
				entry.maktrx(cuqxfn.chvyre(curcin.empldf("", 58323), curcik.emplcv(623)), ownerNode);
			}

			ICollection<cuqwto> firstChildren = details.nkoaqq;
			if (firstChildren.Count != 0)
			{
				List<cuqwuo> firstNodes = new List<cuqwuo>();
				foreach (cuqwto child in firstChildren)
				{
					cuqwuo childNode = new cuqwuo();
					// Scopes are entered before the child's values are read and left in the
					// finally block, so ExitScopes runs even when a call throws; the exception
					// then reaches AddEntries and the whole entry is dropped.
					EnterScopes(child.xedtcf);
					try
					{
						childNode.maktrv(cuqxfn.chvyre(curcin.empldf("倮䂡搳", 60659), curcik.emplcv(616)), child.xedtcg);
						childNode.maktrv(cuqxfn.chvyre(curcin.empldf("估劧", 58361), curcik.emplcv(614)), (object)child.xaeaww);
						childNode.maktrx(cuqxfn.chvyre(curcin.empldf("", 57923), curcik.emplcv(620)), child.Name);
						// Relations for this first group come from dbthma and are gated by hknqao.
						if (settings.hknqao)
						{
							AddRelations(childNode, child.Name, item.dbthma);
						}
					}
					finally
					{
						ExitScopes(child.xedtcf);
					}
					firstNodes.Add(childNode);
				}
				if (firstNodes.Count != 0)
				{
					entry.maktrx(cuqxfn.chvyre(curcin.empldf("倮䂡搳", 62063), curcik.emplcv(624)), firstNodes);
				}
			}

			ICollection<cuqwvt> secondChildren = details.nkoaqo;
			if (secondChildren != null && secondChildren.Count != 0)
			{
				List<cuqwuo> secondNodes = new List<cuqwuo>();
				foreach (cuqwvt child in secondChildren)
				{
					cuqwuo childNode = new cuqwuo();
					EnterScopes(child.xedtcf);
					try
					{
						childNode.maktrv(cuqxfn.chvyre(curcin.empldf("倮䂡搳", 60659), curcik.emplcv(616)), child.xedtcg);
						childNode.maktrv(cuqxfn.chvyre(curcin.empldf("估劧", 58361), curcik.emplcv(614)), (object)child.xaeaww);
						childNode.maktrx(cuqxfn.chvyre(curcin.empldf("", 57923), curcik.emplcv(620)), child.Name);
						// The second group shares the hknqao flag but reads its relations from
						// dbthly.
						if (settings.hknqao)
						{
							AddRelations(childNode, child.Name, item.dbthly);
						}
					}
					finally
					{
						ExitScopes(child.xedtcf);
					}
					secondNodes.Add(childNode);
				}
				if (secondNodes.Count != 0)
				{
					entry.maktrx(cuqxfn.chvyre(curcin.empldf("伳䀺", 59848), curcik.emplcv(625)), secondNodes);
				}
			}

			ICollection<cuqwvu> thirdChildren = details.nkoaqp;
			// Unlike the first two groups, an empty third group ends FillEntry here; its relations
			// are gated by hknqap and read from dbthlz.
			if (thirdChildren == null || thirdChildren.Count == 0)
			{
				return;
			}
			List<cuqwul> thirdNodes = new List<cuqwul>();
			foreach (cuqwvu child in thirdChildren)
			{
				cuqwuo childNode = new cuqwuo();
				EnterScopes(child.xedtcf);
				try
				{
					childNode.maktrv(cuqxfn.chvyre(curcin.empldf("倮䂡搳", 60659), curcik.emplcv(616)), child.xedtcg);
					childNode.maktrx(cuqxfn.chvyre(curcin.empldf("", 59197), curcik.emplcv(626)), cuqwut.qoqdsb(child.xedtch, curcik.emplcv(58)));
					childNode.maktrx(cuqxfn.chvyre(curcin.empldf("", 57923), curcik.emplcv(620)), child.Name);
					if (settings.hknqap)
					{
						AddRelations(childNode, child.Name, item.dbthlz);
					}
				}
				finally
				{
					ExitScopes(child.xedtcf);
				}
				thirdNodes.Add((cuqwul)childNode);
			}
			if (thirdNodes.Count != 0)
			{
				entry.maktrx(cuqxfn.chvyre(curcin.empldf("倮䂡搳", 60957), curcik.emplcv(627)), thirdNodes);
			}
		}

		/// <summary>
		/// Keeps only relations whose key aolofz equals the child name and, when hknqar has items,
		/// whose aologa is in that list. For example, with hknqar holding only "a", keys (name,
		/// "a") pass and (name, "b") are skipped; with a null or empty list every name match
		/// passes.
		/// </summary>
		private void AddRelations(cuqwuo target, string name, IDictionary<cuqwtb, cuqwta> relations)
		{
			if (relations.Count == 0)
			{
				return;
			}
			// A fresh copy is made on each call; a null setting leaves it empty, which turns the
			// aologa filter off.
			List<string> allowed = new List<string>();
			if (settings.hknqar != null)
			{
				allowed.AddRange(settings.hknqar);
			}
			List<cuqwuo> relationNodes = new List<cuqwuo>();
			foreach (KeyValuePair<cuqwtb, cuqwta> pair in relations)
			{
				cuqwtb key = pair.Key;
				if (key.aolofz != name)
				{
					continue;
				}
				if (allowed.Count != 0 && !allowed.Contains(key.aologa))
				{
					continue;
				}
				cuqwuo relationNode = new cuqwuo();
				FillRelation(relationNode, pair.Value);
				relationNodes.Add(relationNode);
			}
			// The relation list is attached only when at least one pair passed both checks.
			if (relationNodes.Count != 0)
			{
				target.maktrx(cuqxfn.chvyre(curcin.empldf("伳䀺", 60512), curcik.emplcv(628)), relationNodes);
			}
		}

		private void FillRelation(cuqwuo target, cuqwta relation)
		{
			target.maktrx(cuqxfn.chvyre(curcin.empldf("倮䂡搳", 63533), curcik.emplcv(629)), relation.twlsmn);
			target.maktrv(cuqxfn.chvyre(curcin.empldf("", 58460), curcik.emplcv(630)), (object)relation.twlsmq);
			target.maktrx(cuqxfn.chvyre(curcin.empldf("", 63225), curcik.emplcv(631)), (object)relation.twlsmp);
			target.maktrv(cuqxfn.chvyre(curcin.empldf("", 61815), curcik.emplcv(632)), (object)relation.twlsmr);
			target.maktrx(cuqxfn.chvyre(curcin.empldf("", 62295), curcik.emplcv(633)), (object)relation.twlsmo);
		}

		/// <summary>
		/// Calls iqusmp on each scope that is a cuqwtm and skips the rest; ExitScopes mirrors it
		/// with iqusmq, so both receive the same xedtcf sequence for a child.
		/// </summary>
		private void EnterScopes(IEnumerable<cuqwrc> scopes)
		{
			foreach (cuqwrc scope in scopes)
			{
				cuqwtm tracked = (object)scope as cuqwtm;
				if (tracked != null)
				{
					tracked.iqusmp();
				}
			}
		}

		private void ExitScopes(IEnumerable<cuqwrc> scopes)
		{
			foreach (cuqwrc scope in scopes)
			{
				cuqwtm tracked = (object)scope as cuqwtm;
				if (tracked != null)
				{
					tracked.iqusmq();
				}
			}
		}
	}
}
