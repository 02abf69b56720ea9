/*
 * Helper routines for a parser state: they track entities being expanded so that a repeated one is
 * reported at the current position, push and pop parsing states on a growable array, and build
 * unexpected-token errors from the input buffer. They also look up attributes of the current
 * element by prefix or name, step over nodes, switch the active read function while keeping the
 * previous two, and bind a name table from the context and settings. Default attributes are added
 * through wwwmbc and wwwmbd, and namespace-declaring ones update element and attribute namespaces.
 * wwwmai reads its error position from the state saved at fhhtrc, so it depends on wwwmak having
 * pushed first.
 */
using System;
using System.Collections.Generic;
using System.IO;

using IronPdf;
using IronPdf.Extensions;


namespace IronPdf.Extensions
{
	internal sealed partial class dquybe: dquyaz, dquxzc, dquxzd
	{

		/// <summary>
		/// An entity already in fhhtry is reported with the line and position of the saved state at
		/// the top of fhhtrb. The entity is then stored on the current state with the next id from
		/// fhhtrr and registered so a nested reuse is caught. A null entity still takes an id but
		/// is not registered.
		/// </summary>
		private void wwwmai(dquyad entity)
		{

			string message;
			int lineNumber;
			int linePosition;
			if (fhhtry != null)
			{
				if (fhhtry.ContainsKey(entity))
				{
					message = ((entity.upwutw) ? dquxyr.vvcuto : dquxyr.vvcutp);
					lineNumber = fhhtrb[fhhtrc].rmwonw;
					linePosition = fhhtrb[fhhtrc].rmwonx;
					wwwlwm(message, entity.Name, lineNumber, linePosition);
				}
			}
			fhhtpy.hpwgqg = entity;
			int entityId = fhhtrr;
			fhhtrr += dquyjj.rdaihh(1);
			fhhtpy.hpwgqh = entityId;
			if (entity != null)
			{
				if (fhhtry == null)
				{
					fhhtry = new Dictionary<dquyad, dquyad>();
				}
				fhhtry.Add(entity, entity);
			}
		}

		/// <summary>
		/// Undoes the registration made by wwwmai for the current state's entity; fhhtry was
		/// created whenever a non-null entity was stored.
		/// </summary>
		private void wwwmaj()
		{
			if (fhhtpy.hpwgqg != null)
			{
				fhhtry.Remove(fhhtpy.hpwgqg);
			}
		}

		/// <summary>
		/// Saves fhhtpy in the next slot of fhhtrb, first copying every entry into a longer array
		/// when that slot would reach the end, and then calls cawvot on fhhtpy.
		/// </summary>
		private void wwwmak()
		{
			if (fhhtrb == null)
			{
				fhhtrb = new xvlhxm[dquyjj.rdaihh(2)];
			}
			else if (fhhtrc + dquyjj.rdaihh(1) == fhhtrb.Length)
			{
				xvlhxm[] grownStack = new xvlhxm[fhhtrb.Length * dquyjj.rdaihh(2)];
				Array.Copy(fhhtrb, dquyjj.rdaihh(0), grownStack, dquyjj.rdaihh(0), fhhtrb.Length);
				fhhtrb = grownStack;
			}
			fhhtrc += dquyjj.rdaihh(1);
			fhhtrb[fhhtrc] = fhhtpy;
			fhhtpy.cawvot();
		}

		/// <summary>
		/// Reverses wwwmak by calling cawvou on the current state, restoring the state saved at the
		/// top of fhhtrb and lowering the index.
		/// </summary>
		private void wwwmal()
		{
			fhhtpy.cawvou(dquyjj.rdaihh(1) != 0);
			fhhtpy = fhhtrb[fhhtrc];
			fhhtrc -= dquyjj.rdaihh(1);
		}

		private void wwwmam(int position, string expected)
		{
			wwwmao(position, expected, null);
		}

		private void wwwman(string expected)
		{
			wwwmap(expected, null);
		}

		private void wwwmao(int position, string expected1, string expected2)
		{
			fhhtpy.hpwgpq = position;
			wwwmap(expected1, expected2);
		}

		/// <summary>
		/// When no token remains, the vvcusa error is raised first. Otherwise the message gets the
		/// found token plus one or two expected tokens, and the presence of expected2 selects which
		/// of the two messages is used.
		/// </summary>
		private void wwwmap(string expected1, string expected2)
		{
			string unexpectedToken = wwwmar();
			if (unexpectedToken == null)
			{
				wwwlwj(dquxyr.vvcusa);
			}
			if (expected2 != null)
			{
				string messageWithTwo = dquxyr.vvcusn;
				string[] argsWithTwo = new string[dquyjj.rdaihh(3)];
				argsWithTwo[dquyjj.rdaihh(0)] = unexpectedToken;
				argsWithTwo[dquyjj.rdaihh(1)] = expected1;
				argsWithTwo[dquyjj.rdaihh(2)] = expected2;
				wwwlwn(messageWithTwo, argsWithTwo);
			}
			else
			{
				string messageWithOne = dquxyr.vvcusm;
				string[] argsWithOne = new string[dquyjj.rdaihh(2)];
				argsWithOne[dquyjj.rdaihh(0)] = unexpectedToken;
				argsWithOne[dquyjj.rdaihh(1)] = expected1;
				wwwlwn(messageWithOne, argsWithOne);
			}
		}

		private string wwwmaq(int position)
		{
			fhhtpy.hpwgpq = position;
			return wwwmar();
		}

		/// <summary>
		/// Returns null at the end of the buffer. If cfaufi accepts the current character, it
		/// returns the whole run of accepted characters; otherwise it returns that single
		/// character. For example, if cfaufi accepts letters and the buffer is "&lt;ab&gt;" at
		/// position 1, the loop stops at index 3 and "ab" is returned.
		/// </summary>
		private string wwwmar()
		{
			int position = fhhtpy.hpwgpq;
			int end = fhhtpy.hpwgpr;
			if (position == end)
			{
				return null;
			}
			if (fhhtow.cfaufi(fhhtpy.hpwgpp[fhhtpy.hpwgpq]))
			{
				int nameEnd = fhhtpy.hpwgpq + dquyjj.rdaihh(1);
				while (fhhtow.cfaufi(fhhtpy.hpwgpp[nameEnd]))
				{
					nameEnd += dquyjj.rdaihh(1);
				}
				return new string(fhhtpy.hpwgpp, fhhtpy.hpwgpq, nameEnd - fhhtpy.hpwgpq);
			}
			return new string(fhhtpy.hpwgpp, fhhtpy.hpwgpq, dquyjj.rdaihh(1));
		}

		private void wwwmas(int position)
		{
			string unexpectedToken = wwwmaq(position);
			if (unexpectedToken == null)
			{
				wwwlwi(position, dquxyr.vvcusa);
			}
			else
			{
				wwwlwg(position, dquxyr.vvcuso, unexpectedToken);
			}
		}

		/// <summary>
		/// The prefix is first normalized through the name table, and -1 is returned if the table
		/// does not know it. Then the fhhtqf attribute slots after the element slot fhhtqd are
		/// scanned for one whose gphpaq matches and whose gphpar is empty.
		/// </summary>
		private int wwwmat(string prefix)
		{
			prefix = fhhtql.vnksny(prefix);
			if (prefix == null)
			{
				return -1;
			}
			for (int i = fhhtqd + dquyjj.rdaihh(1); i < fhhtqd + fhhtqf + dquyjj.rdaihh(1); i += dquyjj.rdaihh(1))
			{
				if (dquxzg.pbhqhz(fhhtqc[i].gphpaq, prefix) && fhhtqc[i].gphpar.Length == 0)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Same scan as wwwmat, but it compares the name each attribute builds with rlwceo against
		/// the normalized name.
		/// </summary>
		private int wwwmau(string name)
		{
			name = fhhtql.vnksnw(name);
			if (name == null)
			{
				return -1;
			}
			for (int i = fhhtqd + dquyjj.rdaihh(1); i < fhhtqd + fhhtqf + dquyjj.rdaihh(1); i += dquyjj.rdaihh(1))
			{
				if (dquxzg.pbhqhz(fhhtqc[i].rlwceo(fhhtql), name))
				{
					return i;
				}
			}
			return -1;
		}

		private bool wwwmav(int value)
		{
			return dquyjj.rdaihh(0) != 0;
		}

		private void wwwmaw()
		{
			// fhhtrn is set when the created object reports either jjbmev or jjbmew.
			dquyae factory = dquybq.Create();
			fhhtrf = factory.pfknqu(fhhtrh.firptc, fhhtrh.firpsz, fhhtrh.firpta, fhhtrh.firptb, fhhtrh.firptd, new xvlhxo(this));

			if (fhhtrf.jjbmev || fhhtrf.jjbmew)
			{
				fhhtrn = dquyjj.rdaihh(1) != 0;
			}
		}

		/// <summary>
		/// Two read-function states throw InvalidOperationException. Otherwise, unless mnhcxb
		/// accepts the node type, wwwmaz looks for a usable node and the method returns false if
		/// none is found. On success it switches the read function and records the node's line and
		/// position in fhhtrk.
		/// </summary>
		private bool wwwmax()
		{
			if ((int)fhhtpz == dquyjj.rdaihh(82))
			{
				throw new InvalidOperationException(dquxyr.vvcuuo);
			}
			if ((int)fhhtpz == dquyjj.rdaihh(78))
			{
				throw new InvalidOperationException(dquxyr.vvcuuq);
			}
			if (!dquyaz.mnhcxb(fhhtps.gphpap))
			{
				if (!wwwmaz(dquyjj.rdaihh(0) != 0))
				{
					return dquyjj.rdaihh(0) != 0;
				}
			}
			wwwmba((xvlhxc)dquyjj.rdaihh(83));
			fhhtrk.sknonr(fhhtps.yowpbc, fhhtps.yowpbd);
			return dquyjj.rdaihh(1) != 0;
		}

		private bool wwwmay()
		{
			bool isEmptyElement = fhhtps.yowpbe;
			fhhtrz.xwhgis();
			if (isEmptyElement)
			{
				return dquyjj.rdaihh(0) != 0;
			}
			if (!wwwmaz(dquyjj.rdaihh(0) != 0))
			{
				if ((int)fhhtps.gphpap != dquyjj.rdaihh(fhhtsd))
				{
					wwwlwl(dquxyr.vvcusz, fhhtps.gphpap.ToString());
				}
				fhhtrz.xwhgis();
				return dquyjj.rdaihh(0) != 0;
			}
			wwwmba((xvlhxc)dquyjj.rdaihh(55));
			fhhtrk.sknonr(fhhtps.yowpbc, fhhtps.yowpbd);
			return dquyjj.rdaihh(1) != 0;
		}

		/// <summary>
		/// Walks nodes until one can be stopped on. The third case calls wwwmfw and continues, and
		/// the second group stops only when moveIfOnContent is false. Because the flag is cleared
		/// after the first pass, a content node met later is always accepted, and reaching the last
		/// node gives false.
		/// </summary>
		private bool wwwmaz(bool moveIfOnContent)
		{
			do
			{
				switch ((int)fhhtps.gphpap - dquyjj.rdaihh(2))
				{
				case 0:
					return (moveIfOnContent ? 1 : 0) == dquyjj.rdaihh(0);
				case 1:
				case 2:
				case 11:
				case 12:
					if (!moveIfOnContent)
					{
						return dquyjj.rdaihh(1) != 0;
					}
					break;
				case 3:
					fhhtrz.wwwmfw();
					break;
				case 5:
				case 6:
				case 14:
					break;
				default:
					return dquyjj.rdaihh(0) != 0;
				}
				moveIfOnContent = dquyjj.rdaihh(0) != 0;
			}
			while (fhhtrz.xwhgis());
			return dquyjj.rdaihh(0) != 0;
		}

		/// <summary>
		/// Unless the current function is the rdaihh(35) state, the old functions are shifted so
		/// that fhhtqa and fhhtqb keep the last two. fhhtrv is reset on every switch.
		/// </summary>
		private void wwwmba(xvlhxc function)
		{
			if ((int)fhhtpz == dquyjj.rdaihh(35))
			{
				fhhtrj = (xvlhxg)dquyjj.rdaihh(78);
			}
			else
			{
				fhhtrj = (xvlhxg)dquyjj.rdaihh(58);
				fhhtqb = fhhtqa;
				fhhtqa = fhhtpz;
			}
			fhhtrv = dquyjj.rdaihh(0);
			fhhtpz = function;
		}

		/// <summary>
		/// A context namespace manager's table takes precedence, then the context's own table, then
		/// the settings table, and otherwise a new dquxzf is created. A settings table that differs
		/// from the context's table throws dquxzo. fhhtqm records whether the settings supplied a
		/// table.
		/// </summary>
		private void wwwmbb(dquyax context, dquyba settings)
		{
			dquxzr nameTable = settings.rmilnn;
			fhhtqm = nameTable != null;

			if (context.firpsy != null)
			{
				if (nameTable != null && nameTable != context.firpsy.vposnu)
				{
					throw new dquxzo(dquxyr.vvcutr);
				}
				fhhtqy = context.firpsy;
				nameTable = fhhtqy.vposnu;
				fhhtra.ijgaqm = fhhtqy.wwwmfq(string.Empty);
			}
			else if (context.firpsx != null)
			{
				if (nameTable != null && nameTable != context.firpsx)
				{
					throw new dquxzo(dquxyr.vvcutr, string.Empty);
				}
				nameTable = context.firpsx;
			}
			else if (nameTable == null)
			{
				nameTable = new dquxzf();
			}

			fhhtql = nameTable;

			if (fhhtqy == null)
			{
				fhhtqy = new dquxzp(nameTable);
			}

			fhhtra.ijgaqk = context.firptf;

			fhhtra.ijgaql = context.firpte;
		}

		internal System.Xml.ConformanceLevel bupvrq
		{
			get
			{
				if ((int)fhhtrg != dquyjj.rdaihh(1))
				{
					return (System.Xml.ConformanceLevel)dquyjj.rdaihh(2);
				}
				return (System.Xml.ConformanceLevel)dquyjj.rdaihh(1);
			}
		}

		/// <summary>
		/// Skips a default attribute that is already present. With namespaceAttributes it
		/// binary-searches that array; otherwise it compares local name and prefix by reference
		/// across the element's attribute slots. Returns true only when wwwmbd adds it. A non-empty
		/// prefix sets fhhtqi.
		/// </summary>
		private bool wwwmbc(dquyac attributeDefault, bool flag, xvlhxp[] namespaceAttributes)
		{
			int prefixLength = attributeDefault.wbuppj.Length;
			int emptyLength = dquyjj.rdaihh(0);
			if (prefixLength > emptyLength)
			{
				fhhtqi = dquyjj.rdaihh(1) != 0;
			}
			string localName = attributeDefault.wbuppk;
			string prefix = attributeDefault.wbuppj;
			if (namespaceAttributes != null)
			{
				bool alreadyPresent = Array.BinarySearch<object>(namespaceAttributes, attributeDefault, xvlhxq.ypyklw) >= dquyjj.rdaihh(0);
				if (alreadyPresent)
				{
					return dquyjj.rdaihh(0) != 0;
				}
			}
			else
			{
				for (int i = fhhtqd + dquyjj.rdaihh(1); i < fhhtqd + dquyjj.rdaihh(1) + fhhtqf; i += dquyjj.rdaihh(1))
				{
					bool sameLocalName = (object)fhhtqc[i].gphpaq == (object)localName;
					if (sameLocalName)
					{
						bool samePrefix = (object)fhhtqc[i].gphpar == (object)prefix;
						if (samePrefix)
						{
							return dquyjj.rdaihh(0) != 0;
						}
					}
				}
			}
			bool added = wwwmbd(attributeDefault.wbuppk, null, attributeDefault.wbuppj, attributeDefault.tsepbr, attributeDefault.tiopgc, attributeDefault.tiopgd, attributeDefault.tsepbt, attributeDefault.tsepbu, attributeDefault.tiopgg) != null;
			return added;
		}

		/// <summary>
		/// An unprefixed attribute named fhhtsb goes to wwwlyb. Unless fhhtqi is set, it also gives
		/// an unprefixed element the namespace ijgaqm. An attribute prefixed fhhtsb goes to wwwlyc
		/// and, unless fhhtqi is set, re-resolves every slot using the declared prefix. Otherwise a
		/// reserved attribute goes to wwwlyd.
		/// </summary>
		private xvlhxp wwwmbd(string localName, string ns, string prefix, string value, int lineNumber, int linePosition, int valueLineNumber, int valueLinePosition, bool reserved)
		{
			// The local name is passed as the third argument only when there is no prefix.
			xvlhxp attribute = wwwlzr(localName, prefix, (prefix.Length > dquyjj.rdaihh(0)) ? null : localName);

			if (ns != null)
			{
				attribute.gphpas = ns;
			}
			attribute.rlwceh(value);
			attribute.yowpbf = dquyjj.rdaihh(1) != 0;
			attribute.gphpay.sknonr(lineNumber, linePosition);
			attribute.gphpaz.sknonr(valueLineNumber, valueLinePosition);
			if (attribute.gphpar.Length == 0)
			{
				if (dquxzg.pbhqhz(attribute.gphpaq, fhhtsb))
				{
					wwwlyb(attribute);
					if (!fhhtqi && fhhtqc[fhhtqd].gphpar.Length == 0)
					{
						fhhtqc[fhhtqd].gphpas = fhhtra.ijgaqm;
					}
				}
			}
			else if (dquxzg.pbhqhz(attribute.gphpar, fhhtsb))
			{
				wwwlyc(attribute);
				if (!fhhtqi)
				{
					string declaredPrefix = attribute.gphpaq;
					for (int i = fhhtqd; i < fhhtqd + fhhtqf + dquyjj.rdaihh(1); i += dquyjj.rdaihh(1))
					{
						if (fhhtqc[i].gphpar.Equals(declaredPrefix))
						{
							fhhtqc[i].gphpas = fhhtqy.wwwmfq(declaredPrefix);
						}
					}
				}
			}
			else if (reserved)
			{
				wwwlyd(attribute);
			}
			fhhtqj = dquyjj.rdaihh(1) != 0;
			return attribute;
		}

	}


}
