/*
 * Wraps a source shape's members in a form that holds its position and other scaled properties.
 * Output places the members between that form's opening and closing output. The constructor either
 * reuses a form looked up from an existing one or builds a new one from source fields. GetX, GetY,
 * SetX and SetY read and write the form's position, which ListItemElement.Offset uses to shift
 * shapes.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class ShapeElement : GroupElement
	{
		public static readonly byte[] SeparatorBytes = dqutdt.lcnfjw(dquyji.rdaihe(489642));
		protected dquthh shapeForm;

		public ShapeElement(dqutje context, dqutex source)
			: base(context)
		{
			dquthf formXObject = null;
			// When source.digysx is already a dquthh, the looked-up form serves both as shapeForm
			// and for rewriting text. Otherwise a separate dquthf rewrites text, and a fresh
			// dquthh takes the source fields.
			if (source.digysx is dquthh existingForm)
			{
				shapeForm = ambcag.ilsfcr().ehxidg(existingForm.iebcrb());
				formXObject = shapeForm;
			}
			else
			{
				formXObject = new dquthf(ambcag, source.digysx);
				shapeForm = new dquthh(ambcag, ambcag.ilsfcr().ehxidg(dquyji.rdaihe(489651)));
				shapeForm.iebcrd(source.htijru);
				// Lengths are scaled by dquyjj.rdaihk(93) and truncated toward zero. htijsf is
				// copied only when source.yvvont() is true.
				shapeForm.iebcrf((int)(source.htijrw * dquyjj.rdaihk(93)));
				shapeForm.iebcrg((int)(source.htijrx * dquyjj.rdaihk(93)));
				shapeForm.iebcrh((int)(source.htijry * dquyjj.rdaihk(93)));
				shapeForm.iebcrm((int)(source.htijsc * dquyjj.rdaihk(93)));
				shapeForm.iebcrl((int)(source.htijsb * dquyjj.rdaihk(93)));
				if (source.yvvont())
				{
					shapeForm.iebcrk((int)(source.htijsf * dquyjj.rdaihk(93)));
				}
				shapeForm.iebcri(source.htijrz);
			}
			for (int i = dquyjj.rdaihh(0); i < source.Count; i += dquyjj.rdaihh(1))
			{
				dquted element = (dquted)source[i];
				if (element is dqutdq)
				{
					((dqutdq)element).qfvvxw = formXObject.shhlvo(((dqutdq)element).qfvvxw);
				}
				else if (element is dqutit)
				{
					((dqutit)element).oxdaoz(shapeForm.iebcqr());
				}
				try
				{
					dqutgj[] array = context.ilsfcu().vlsdvr(element);
					for (int j = dquyjj.rdaihh(0); j < array.Length; j += dquyjj.rdaihh(1))
					{
						children.Add(array[j]);
					}
				}
				catch (dqutds)
				{
				}
			}
		}

		public int GetX()
		{
			return shapeForm.iebcqu();
		}

		public int GetY()
		{
			return shapeForm.iebcqv();
		}

		public void SetX(int x)
		{
			shapeForm.iebcrg(x);
		}

		public void SetY(int y)
		{
			shapeForm.iebcrh(y);
		}

		public void SetFlag(bool value)
		{
			shapeForm.iebcrj(value);
		}

		/// <summary>
		/// The protected base constructor leaves the inherited offset unset, and no offset is
		/// written here. The form's opening output sits between two breaks, and the children are
		/// followed by its closing output. SeparatorBytes is added only when ambcai is false, then
		/// ambcag.ilsfcx is called on the stream.
		/// </summary>
		public override void ysifim(Stream stream)
		{
			stream.Write(GroupStartBytes, dquyjj.rdaihh(0), GroupStartBytes.Length);
			stream.Write(BreakBytes, dquyjj.rdaihh(0), BreakBytes.Length);
			if (ambcai)
			{
				stream.Write(FlagBytes, dquyjj.rdaihh(0), FlagBytes.Length);
			}
			if (shapeForm != null)
			{
				shapeForm.iebcrr(stream);
			}
			stream.Write(BreakBytes, dquyjj.rdaihh(0), BreakBytes.Length);
			for (int i = dquyjj.rdaihh(0); i < children.Count; i += dquyjj.rdaihh(1))
			{
				((dqutgj)children[i]).ysifim(stream);
			}
			if (shapeForm != null)
			{
				shapeForm.iebcrs(stream);
			}
			if (!ambcai)
			{
				stream.Write(SeparatorBytes, dquyjj.rdaihh(0), SeparatorBytes.Length);
			}
			ambcag.ilsfcx(stream);
		}
	}
}
