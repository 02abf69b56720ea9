/*
 * Queries nine properties through jcrktk and uses only the first returned cuqwuo. It edits that
 * item's mxntow entries in place, adds the 64-bit OS flag and stores the item through
 * gpwwni.maktrw. If the result list is empty, the method returns and nothing is stored.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
namespace IronPdf.Extensions
{
	internal sealed class cuqwsp : cuqwsh
	{
		public cuqwsp(cuqwuo anj)
			: base(anj)
		{
		}

		public override void xmlxez()
		{
			String[] properties = new String[] { cuqxfn.chvyre(curcin.empldf("", 60911), curcik.emplcv(615)), cuqxfn.chvyre(curcin.empldf("", 57854), curcik.emplcv(648)), cuqxfn.chvyre(curcin.empldf("", 63143), curcik.emplcv(649)), cuqxfn.chvyre(curcin.empldf("", 63399), curcik.emplcv(650)), cuqxfn.chvyre(curcin.empldf("", 58169), curcik.emplcv(651)), cuqxfn.chvyre(curcin.empldf("", 61813), curcik.emplcv(387)), cuqxfn.chvyre(curcin.empldf("", 58691), curcik.emplcv(652)), cuqxfn.chvyre(curcin.empldf("", 63537), curcik.emplcv(653)), cuqxfn.chvyre(curcin.empldf("", 59904), curcik.emplcv(654)) };
			List<cuqwuo> list = this.jcrktk(properties, cuqxfn.chvyre(curcin.empldf("", 62542), curcik.emplcv(655)));
			if (list.Count <= 0)
			{
				return;
			}
			cuqwuo item = list[0];
			cuqwum target;
			// If names repeat, target and extra each end up holding the last matching entry.
			cuqwum extra = target = null;
			foreach (cuqwum entry in item.mxntow)
			{
				if (entry.fjbkfw == cuqxfn.chvyre(curcin.empldf("", 61943), curcik.emplcv(656)))
				{
					entry.fjbkfw = cuqxfn.chvyre(curcin.empldf("", 57630), curcik.emplcv(657));
				}
				else if (entry.fjbkfw.StartsWith(cuqxfn.chvyre(curcin.empldf("", 60112), curcik.emplcv(658))))
				{
					entry.fjbkfw = cuqwut.qoqdsc(entry.fjbkfw.Substring(curcik.emplcv(3)));
				}
				else if (entry.fjbkfw == cuqxfn.chvyre(curcin.empldf("", 60770), curcik.emplcv(659)))
				{
					target = entry;
				}
				else if (entry.fjbkfw == cuqxfn.chvyre(curcin.empldf("", 61633), curcik.emplcv(660)))
				{
					extra = entry;
				}
			}
			if (target != null)
			{
				target.fjbkfw = cuqxfn.chvyre(curcin.empldf("", 57693), curcik.emplcv(661));
				// Convert.ToString turns a null value into an empty string. Values A and B
				// therefore become A, then the separator, then B.
				String text = Convert.ToString(target.fjbkfx);
				if (extra != null)
				{
					text = text + cuqxfn.chvyre(curcin.empldf("", 61628), curcik.emplcv(662)) + Convert.ToString(extra.fjbkfx);
				}
				target.fjbkfx = text;
			}
			// Removal runs only after the loop over mxntow has finished. An extra entry with no
			// target is still removed, so its value is dropped.
			if (extra != null)
			{
				item.mxntow.Remove(extra);
			}
			item.maktrx(cuqxfn.chvyre(curcin.empldf("", 61531), curcik.emplcv(663)), System.Environment.Is64BitOperatingSystem);
			gpwwni.maktrw(cuqxfn.chvyre(curcin.empldf("", 57965), curcik.emplcv(664)), item);
		}
	}
}
