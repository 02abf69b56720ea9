/*
 * Bundles a layout value with parallel arrays of forces and image sets, and gives the bundle value
 * equality. Equality checks the layout, then the forces element by element, then each image set in
 * order. The hash uses only the layout and the two array lengths, so bundles that are equal always
 * hash alike.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace IronPdf.Extensions
{
	internal sealed class esywcf : IEquatable<esywcf>
	{
		private readonly esywck layout;

		private readonly esyxnc[] forces;

		private readonly esywfe[][] imageSets;

		public esywck mybhfv => layout;

		public esyxnc[] mybhfw => forces;

		public esywfe[][] mybhfx => imageSets;

		public esywcf(esywck layout, esyxnc[] forces, esywfe[][] imageSets)
		{
			esyvpg.xlishq(forces, "forces");
			esyvpg.xlishq(imageSets, esyylf.vnctqi(648059));
			// Forces and image sets pair up by index, so a mismatch in their counts is rejected
			// here.
			esyvpg.xlishx(forces.Length == imageSets.Length, "forces", "Each swapchain image needs exactly one set of forces.");
			esyvpg.xlishw(forces.Length, 1, esyylg.vnctql(42), "forces");
			this.layout = layout;
			this.forces = forces;
			this.imageSets = imageSets;
		}

		public bool Equals(esywcf? other)
		{
			if ((object)other == null)
			{
				return false;
			}
			if ((object)this == other)
			{
				return true;
			}
			if (mybhfv == other.mybhfv && mybhfw.SequenceEqual(other.mybhfw))
			{
				return ImageSetsEqual(other);
			}
			return false;
		}

		public override bool Equals([NotNullWhen(true)] object? obj)
		{
			if (Equals(obj as esywcf))
			{
				return true;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return esyvpd.llrscl(mybhfv, mybhfw.Length, mybhfx.Length);
		}

		private bool ImageSetsEqual(esywcf other)
		{
			// This check guards the loop below, which indexes the other bundle's arrays using this
			// bundle's length.
			if (mybhfx.Length != other.mybhfx.Length)
			{
				return false;
			}
			for (int i = 0; i < mybhfx.Length; i++)
			{
				if (!mybhfx[i].SequenceEqual(other.mybhfx[i]))
				{
					return false;
				}
			}
			return true;
		}
	}
}
