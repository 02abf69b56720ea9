/*
 * Collects a property value one character at a time and, when xsdyul runs, applies it under the
 * current property name. If the owner yields an element through afci, the value goes to one of
 * three element setters chosen by name; otherwise a name/value dttkmf wrapped in a dttkib is
 * appended to the container's afaa collection. The name comes from the constructor, jdokgw or a
 * token, and the buffer is cleared after each apply and whenever an owner is set.
 */
namespace IronPdf.Extensions
{
	internal class dttkjn : dttkji
	{
		public dttkjn() : base(null)
		{
		}

		public dttkjn(dttkkb owner, string propertyName) : base(owner)
		{
			// Clears the value buffer before storing the name; the name itself is kept across
			// later applies.
			this.xsdyup();
			this.propertyName = propertyName;
		}

		public override void xsdyui(dttkkb owner)
		{
			this.mjnrbx = owner;
			this.xsdyup();
		}

		public void jdokgw(string value)
		{
			this.propertyName = value;
		}

		public override bool xsdyuk()
		{
			return dttmln.egwpxv(2) != 0;
		}

		public override bool xsdyuj()
		{
			return dttmln.egwpxv(2) != 0;
		}

		public override bool xsdyul()
		{
			// Nothing is applied or cleared unless the buffered value is longer than egwpxv(0).
			if (this.propertyValue.Length > dttmln.egwpxv(0))
			{
				dttkdx element = this.mjnrbx.afci();
				if (element != null)
				{
					if (this.propertyName.Equals(dttmlo.bbcvlm("", 58667)))
					{
						element.sbubft(this.propertyValue);
					}
					if (this.propertyName.Equals(dttmlo.bbcvlm("", 62493)))
					{
						element.sbubfq(this.propertyValue);
					}
					if (this.propertyName.Equals(dttmlo.bbcvlm("", 61721)))
					{
						element.sbubfr(this.propertyValue);
					}
				}
				else
				{
					// Reached only when afci yields null; if the container is also null, the value
					// is dropped but still cleared below.
					dttkhx container = this.mjnrbx.afch();
					if (container != null)
					{
						if (this.propertyName.Equals(dttmlo.bbcvlm("", 58667)))
						{
							dttkmf property = new dttkmf(this.propertyName, this.propertyValue);
							dttkib item = new dttkib(container, property);
							container.afaa().xfbhxj(item);
						}
						if (this.propertyName.Equals(dttmlo.bbcvlm("", 62493)))
						{
							dttkmf property2 = new dttkmf(this.propertyName, this.propertyValue);
							dttkib item2 = new dttkib(container, property2);
							container.afaa().xfbhxj(item2);
						}
						if (this.propertyName.Equals(dttmlo.bbcvlm("", 61721)))
						{
							dttkmf property3 = new dttkmf(this.propertyName, this.propertyValue);
							dttkib item3 = new dttkib(container, property3);
							container.afaa().xfbhxj(item3);
						}
					}
				}
				this.xsdyup();
			}
			return dttmln.egwpxv(2) != 0;
		}

		public override bool xsdyum()
		{
			return dttmln.egwpxv(2) != 0;
		}

		public override bool xsdyun(int character)
		{
			// The cast keeps only the low 16 bits, so codes above 0xFFFF are truncated.
			this.propertyValue += (char)character;
			return dttmln.egwpxv(2) != 0;
		}

		public override bool xsdyuo(dttkjc token)
		{
			this.propertyName = token.xgrktw;
			return dttmln.egwpxv(2) != 0;
		}

		public override void xsdyup()
		{
			this.propertyValue = "";
		}

		private string propertyName = "";

		private string propertyValue = "";
	}
}
