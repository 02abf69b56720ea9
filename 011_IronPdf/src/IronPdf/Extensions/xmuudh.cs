/*
 * Picks a rule implementation from the shape of a text, then evaluates a rule against a context, a
 * type and a value, turning the outcome or any exception into an xmuudi result stamped with the
 * rule's key. Evaluate runs its gates in a fixed order: the DateTime limit, then the allowed type
 * names, then each check in turn. The first failing gate returns a shared result from xmuudj.
 * Other helpers resolve a type's class name, fold a list of results into one exception and load
 * byte data for a type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace IronPdf.Extensions
{
	internal abstract class xmuudh
	{
		private xmutyy state;
		public abstract xmuudq rryqjc(string key, xmutyp context, Type type, object value);
		public static xmuudh djfaii(string text)
		{
			if (text == null)
			{
				// A null text throws here, whereas djfaij just returns false for null.
				throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1492)));
			}
			// Text that passes djfaij gets xmutyd; any other text, including empty, gets xmutyc.
			if (djfaij(text))
			{
				return new xmutyd();
			}
			return new xmutyc();
		}
		public xmutyy qbbjqd
		{
			get
			{
				return this.state;
			}
			set
			{
				this.state = value;
			}
		}
		public static bool djfaij(string text)
		{
			// Null or empty gives false, and so does whitespace, since it trims to empty and fails
			// the prefix test.
			if (string.IsNullOrEmpty(text))
			{
				return false;
			}
			string trimmed = text.Trim();
			if (!trimmed.StartsWith(xmuune.uwuxry(xmuzqi.dmgoao(1493))))
			{
				return false;
			}
			return trimmed.EndsWith(xmuune.uwuxry(xmuzqi.dmgoao(1494)));
		}
		public static xmuudi djfaik(xmuudq rule, xmutyp context, Type type, object value)
		{
			xmuudi result = null;
			try
			{
				// Any exception thrown while evaluating is turned into a result carrying it, so
				// callers get a result instead of an exception.
				result = xmuudh.Evaluate(rule, context, type, value);
			}
			catch (Exception ex)
			{
				result = xmuudi.xjupbv(ex);
			}
			finally
			{
				// Runs on both paths, so every returned result carries the rule's key.
				result.vfwcmn = rule.sslele;
			}
			return result;
		}
		private static xmuudi Evaluate(xmuudq rule, xmutyp context, Type type, object value)
		{
			string key = rule.sslele;
			if (key == null)
			{
				key = string.Empty;
			}
			if (rule.sslelh.HasValue)
			{
				xmuuek entry = new xmuuek(key);
				DateTime limit = rule.sslelh.Value;
				// When the context flag and the option are both set, omonml is returned before the
				// limit is compared at all.
				if (context.yroufx != null && context.yroufx.pbiiwl)
				{
					xmutyk option = (xmutyk)context.xbaqjv(typeof(xmutyk));
					if (option != null && option.wtpedf)
					{
						return xmuudj.omonml;
					}
				}
				if (entry.sueuds > limit)
				{
					return xmuudj.omonmi;
				}
			}
			if (type != null && rule.sslelm != null && rule.sslelm.Count > 0)
			{
				bool matched = false;
				string className = xmuudh.djfaim(type);
				foreach (string name in rule.sslelm)
				{
					// A name passes if it equals either the fixed name or the class name from
					// djfaim, using the comparison mode cast from the number.
					if (name.Equals(xmuune.uwuxry(xmuzqi.dmgoao(1495)), (StringComparison)xmuzqi.dmgoao(14)) || name.Equals(className, (StringComparison)xmuzqi.dmgoao(14)))
					{
						matched = true;
						break;
					}
				}
				if (!matched)
				{
					return xmuudj.omonmg;
				}
			}
			if (rule.sslelp != null)
			{
				foreach (xmuubf check in rule.sslelp)
				{
					xmuube outcome = check.yjacxs(context, type, value);
					xmuudi result = xmuudi.xjupbu(check, outcome);
					// Checks run in list order and stop at the first result that is not passing;
					// later checks are not run.
					if (!result.xjupbx())
					{
						return result;
					}
				}
			}
			// omonmc holds the code that xjupbx treats as passing.
			return xmuudj.omonmc;
		}
		public static string djfaim(Type type)
		{
			string fullName = null;
			TypeDescriptionProvider typeDescriptionProvider = TypeDescriptor.GetProvider(type);
			if (typeDescriptionProvider != null)
			{
				ICustomTypeDescriptor customTypeDescriptor = typeDescriptionProvider.GetTypeDescriptor(type);
				if (customTypeDescriptor != null)
				{
					fullName = customTypeDescriptor.GetClassName();
				}
			}
			// Falls back to Type.FullName when the descriptor is missing or gives a null or empty
			// class name.
			if (string.IsNullOrEmpty(fullName))
			{
				fullName = type.FullName;
			}
			return fullName;
		}
		public static Exception djfain(List<xmuudi> results)
		{
			List<xmutzh> errors = new List<xmutzh>();
			using (List<xmuudi>.Enumerator enumerator = results.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					xmuudi current = enumerator.Current;
					// Each result becomes an xmutzh carrying its key, name and exception; an empty
					// list still yields an xmutww with no errors.
					errors.Add(current.xjupbw());
				}
			}
			return new xmutww(errors);
		}
		public static void djfaio(xmutza item)
		{
			xmutyz candidate = item as xmutyz;
			// Only items that are xmutyz are checked; any other item, or null, passes without a
			// throw.
			if (candidate != null && !candidate.ylcemg)
			{
				throw xmuudj.omonmj.xjupby(null);
			}
		}
		public static xmutxz djfaip(Type type)
		{
			if (type == null)
			{
				return null;
			}
			byte[] array = xmuuck.yntuuz(type);
			if (array == null)
			{
				return null;
			}
			return xmutxz.cilegd(array);
		}
	}
}
