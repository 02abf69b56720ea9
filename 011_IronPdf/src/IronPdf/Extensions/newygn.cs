/*
 * Resolves text names to newyyb type objects and pairs each type with an owner, using three static
 * tables filled once in the static constructor. ohvppr(string) turns a name into a type,
 * ohvppr(newyyb, string) attaches an owner to that type, and ohvppr(newyzv) turns such a pair back
 * into a string. Several names map to the same type. The five names that map to newzel.abnhke are
 * also the keys of ownersByName, so those names get their own owner entry instead of the default
 * owner.
 */
using System;
using System.Collections;
using System.Text;
namespace IronPdf.Extensions
{
	internal class newygn
	{
		/// <summary>
		/// Owner given to every owned type that has no named owner entry; ohvppr(newyzv) treats it
		/// the same as a missing owner.
		/// </summary>
		private static readonly newywg defaultOwner = newyxz.cxolhp;
		/// <summary>
		/// Name-to-type table; lookups pass the name through newxgj.uexdfb first, so a key only
		/// matches if it is already in that form.
		/// </summary>
		private static readonly IDictionary typesByName;
		/// <summary>
		/// Name-to-owner table holding the newzeq entries made by CreateEntry; it is consulted only
		/// for types that are not in unownedTypes.
		/// </summary>
		private static readonly IDictionary ownersByName;
		/// <summary>
		/// Types that never get an owner; this set is tested before any owner lookup.
		/// </summary>
		private static readonly newxij unownedTypes;
		static newygn()
		{
			typesByName = newxgj.xhs();
			ownersByName = newxgj.xhs();
			unownedTypes = new newxii();
			// Keys come in groups that map to one type, so any key of a group resolves to the same
			// object; IDictionary.Add rejects a repeated key, so every key must be distinct.
			typesByName.Add((object)nexayx.ecopfq("", 58817), (object)newzel.abnhjw);
			typesByName.Add((object)nexayx.ecopfq("", 60421), (object)newzel.abnhjw);
			typesByName.Add((object)nexayx.ecopfq("", 62587), (object)newzel.abnhjy);
			typesByName.Add((object)nexayx.ecopfq("", 57481), (object)newzel.abnhjy);
			typesByName.Add((object)nexayx.ecopfq("", 57822), (object)newzel.abnhjz);
			typesByName.Add((object)nexayx.ecopfq("", 62371), (object)newzel.abnhjz);
			typesByName.Add((object)nexayx.ecopfq("", 62097), (object)newzel.abnhki);
			typesByName.Add((object)nexayx.ecopfq("", 57891), (object)newzel.abnhki);
			typesByName.Add((object)nexayx.ecopfq("", 60395), (object)newzel.abnhkf);
			typesByName.Add((object)nexayx.ecopfq("", 61833), (object)newzel.abnhkf);
			typesByName.Add((object)nexayx.ecopfq("", 61361), (object)newzel.abnhkg);
			typesByName.Add((object)nexayx.ecopfq("", 60424), (object)newzel.abnhkg);
			typesByName.Add((object)nexayx.ecopfq("", 59996), (object)newzel.abnhkh);
			typesByName.Add((object)nexayx.ecopfq("", 61262), (object)newzel.abnhkh);
			// These five keys are the same ones registered in ownersByName below, so a name that
			// resolves to newzel.abnhke also carries its own owner.
			typesByName.Add((object)nexayx.ecopfq("", 57719), (object)newzel.abnhke);
			typesByName.Add((object)nexayx.ecopfq("", 61234), (object)newzel.abnhke);
			typesByName.Add((object)nexayx.ecopfq("", 61082), (object)newzel.abnhke);
			typesByName.Add((object)nexayx.ecopfq("", 58482), (object)newzel.abnhke);
			typesByName.Add((object)nexayx.ecopfq("", 59434), (object)newzel.abnhke);
			typesByName.Add((object)nexayx.ecopfq("", 60420), (object)newzdi.gjsani);
			typesByName.Add((object)nexayx.ecopfq("", 57964), (object)newzdi.gjsani);
			typesByName.Add((object)nexayx.ecopfq("", 58535), (object)newzdi.gjsanj);
			typesByName.Add((object)nexayx.ecopfq("", 62111), (object)newzdi.gjsanj);
			typesByName.Add((object)nexayx.ecopfq("", 59079), (object)newzdi.gjsank);
			typesByName.Add((object)nexayx.ecopfq("", 60083), (object)newzdi.gjsank);
			typesByName.Add((object)nexayx.ecopfq("", 63489), (object)newyzt.vggrjw);
			typesByName.Add((object)nexayx.ecopfq("", 59399), (object)newyzt.vggrjw);
			typesByName.Add((object)nexayx.ecopfq("", 58909), (object)newzfp.xjcnlq);
			typesByName.Add((object)nexayx.ecopfq("", 58110), (object)newzfp.xjcnlr);
			typesByName.Add((object)nexayx.ecopfq("", 57832), (object)newzfp.xjcnls);
			typesByName.Add((object)nexayx.ecopfq("", 58696), (object)newzfp.xjcnlt);
			typesByName.Add((object)nexayx.ecopfq("", 59845), (object)newyzt.vggrii);
			typesByName.Add((object)nexayx.ecopfq("", 57794), (object)newyzt.vggrii);
			typesByName.Add((object)nexayx.ecopfq("", 57724), (object)newyzt.vggrin);
			typesByName.Add((object)nexayx.ecopfq("", 58556), (object)newyzt.vggrio);
			typesByName.Add((object)nexayx.ecopfq("", 62862), (object)newyzt.vggrip);
			typesByName.Add((object)nexayx.ecopfq("", 61699), (object)newyzt.vggriq);
			typesByName.Add((object)nexayx.ecopfq("", 60417), (object)newzie.wsjbwz);
			typesByName.Add((object)nexayx.ecopfq("", 60041), (object)newzie.wsjbwz);
			typesByName.Add((object)nexayx.ecopfq("", 62299), (object)newzie.wsjbxa);
			typesByName.Add((object)nexayx.ecopfq("", 63414), (object)newzie.wsjbxa);
			typesByName.Add((object)nexayx.ecopfq("", 61881), (object)newzie.wsjbxa);
			// Each type placed here makes ohvppr(newyyb, string) return an ownerless newyzv
			// whatever the name; every one of them is also reachable through typesByName above.
			unownedTypes.mitiyp(newyzt.vggrii);
			unownedTypes.mitiyp(newyzt.vggrin);
			unownedTypes.mitiyp(newyzt.vggrio);
			unownedTypes.mitiyp(newyzt.vggrip);
			unownedTypes.mitiyp(newyzt.vggriq);
			unownedTypes.mitiyp(newyzt.vggrjw);
			unownedTypes.mitiyp(newzfp.xjcnlq);
			unownedTypes.mitiyp(newzfp.xjcnlr);
			unownedTypes.mitiyp(newzfp.xjcnls);
			unownedTypes.mitiyp(newzfp.xjcnlt);
			unownedTypes.mitiyp(newzie.wsjbwz);
			unownedTypes.mitiyp(newzie.wsjbxa);
			// Each owner entry wraps a type paired with the default owner, plus a distinct code;
			// its key matches one of the newzel.abnhke names above.
			newyzv firstEntry = new newyzv(newzev.bkwjdo, (newywc)newyxz.cxolhp);
			ownersByName.Add((object)nexayx.ecopfq("", 57719), (object)CreateEntry(firstEntry, nexayw.uugero(41)));
			newyzv secondEntry = new newyzv(newzfp.xjcnkg, (newywc)newyxz.cxolhp);
			ownersByName.Add((object)nexayx.ecopfq("", 61234), (object)CreateEntry(secondEntry, nexayw.uugero(91)));
			newyzv thirdEntry = new newyzv(newzfp.xjcnkd, (newywc)newyxz.cxolhp);
			ownersByName.Add((object)nexayx.ecopfq("", 61082), (object)CreateEntry(thirdEntry, nexayw.uugero(38)));
			newyzv fourthEntry = new newyzv(newzfp.xjcnke, (newywc)newyxz.cxolhp);
			ownersByName.Add((object)nexayx.ecopfq("", 58482), (object)CreateEntry(fourthEntry, nexayw.uugero(102)));
			newyzv fifthEntry = new newyzv(newzfp.xjcnkf, (newywc)newyxz.cxolhp);
			ownersByName.Add((object)nexayx.ecopfq("", 59434), (object)CreateEntry(fifthEntry, nexayw.uugero(64)));
		}

		/// <summary>
		/// Maps a fixed set of types to special strings by testing Equals in order; any other type
		/// falls back to its jhkkfw.
		/// </summary>
		private static string GetDisplayName(newyyb type)
		{
			if (newzel.abnhld.Equals((object)type))
			{
				return nexayx.ecopfq("", 63092);
			}
			if (newzev.bkwjdo.Equals((object)type))
			{
				return nexayx.ecopfq("", 58291);
			}
			if (newzfp.xjcnkg.Equals((object)type))
			{
				return nexayx.ecopfq("", 63638);
			}
			if (newzfp.xjcnkd.Equals((object)type))
			{
				return nexayx.ecopfq("", 58070);
			}
			if (newzfp.xjcnke.Equals((object)type))
			{
				return nexayx.ecopfq("", 63429);
			}
			if (newzfp.xjcnkf.Equals((object)type))
			{
				return nexayx.ecopfq("", 63307);
			}
			if (newzdi.gjsanf.Equals((object)type))
			{
				return nexayx.ecopfq("", 58618);
			}
			if (newzdi.gjsane.Equals((object)type))
			{
				return nexayx.ecopfq("", 57795);
			}
			if (newzdi.gjsang.Equals((object)type))
			{
				return nexayx.ecopfq("", 60778);
			}
			if (newzie.wsjbwt.Equals((object)type))
			{
				return nexayx.ecopfq("", 59511);
			}
			return type.jhkkfw;
		}

		/// <summary>
		/// For an ownerless or default-owned value, returns the bare type string. For
		/// newzel.abnhke, reads the owner as a newzeq and adds a suffix to the display name of its
		/// inner type. For newyzt.vggrim, names the first element of newywl.wtghgn(owner) instead.
		/// Any other owned type falls back to the bare string.
		/// </summary>
		internal static string ohvppr(newyzv value)
		{
			newywc owner = value.bagubp;
			if (owner == null || defaultOwner.Equals((object)owner))
			{
				return value.bagubn.jhkkfw;
			}
			if (value.bagubn.Equals((object)newzel.abnhke))
			{
				return new StringBuilder().Append(GetDisplayName(newzeq.gqxqdb(owner).sehxqp.bagubn)).Append(nexayx.ecopfq("", 61247)).ToString();
			}
			if (value.bagubn.Equals((object)newyzt.vggrim))
			{
				return new StringBuilder().Append(GetDisplayName((newyyb)((object)newywl.wtghgn((object)owner)[nexayw.uugero(0)]))).Append(nexayx.ecopfq("", 58776)).ToString();
			}
			return value.bagubn.jhkkfw;
		}

		/// <summary>
		/// The second component is a newzel.abnhkc value owned by value itself, so the entry refers
		/// back to the pair it wraps; code goes into the first newyxy and uugero(2) into the
		/// second.
		/// </summary>
		private static newzeq CreateEntry(newyzv value, int code)
		{
			return new newzeq(value, new newyzv(newzel.abnhkc, (newywc)value), new newyxy(code), new newyxy(nexayw.uugero(2)));
		}

		/// <summary>
		/// Unknown names are not rejected: each call makes a fresh newyyb, so two lookups of the
		/// same unknown name give separate objects.
		/// </summary>
		internal static newyyb ohvppr(string name)
		{
			name = newxgj.uexdfb(name);
			if (typesByName.Contains((object)name))
			{
				return (newyyb)typesByName[(object)name];
			}
			return new newyyb(name);
		}

		/// <summary>
		/// Ownership is decided by type first and by name second: an unowned type ignores the name,
		/// a name found in ownersByName selects its entry, and anything else gets the default
		/// owner.
		/// </summary>
		internal static newyzv ohvppr(newyyb type, string name)
		{
			if (unownedTypes.wdxiyf(type))
			{
				return new newyzv(type);
			}
			name = newxgj.uexdfb(name);
			if (ownersByName.Contains((object)name))
			{
				return new newyzv(type, (newywc)ownersByName[(object)name]);
			}
			return new newyzv(type, (newywc)newyxz.cxolhp);
		}

		/// <summary>
		/// Enumerates the raw keys of typesByName wrapped in newxih, so callers see every
		/// registered name, including the extra names that share a type.
		/// </summary>
		internal static IEnumerable ohvppr()
		{
			return new newxih(typesByName.Keys);
		}
	}
}
