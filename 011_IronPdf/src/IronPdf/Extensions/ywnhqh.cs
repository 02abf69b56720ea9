/*
 * Builds one block element from either a parsed element or a section, turning its children into a
 * flat list of ywnhpq parts, and later writes those parts and the block's attributes to a stream.
 * Each child is converted by the owning document's bmtqbm().saifan. A run of children that are
 * neither ywnhoe nor ywnhny is first gathered into one synthetic ywnhoe, so that run converts as a
 * single group. ykvxjx writes the attribute header (kind, lhrqex, style, color, indent, size,
 * number), ykvxjw writes the items, and ykbwdz passes the post-parse flag down to every item.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class ywnhqh:ywnhmu, ywnhpr, ywnhpq, ywnhnt
	{
		/// <summary>
		/// Values for kind. KindSpanned is set when the source's tldaxm is above 1, and ykvxjx
		/// tests kind to pick a leading marker.
		/// </summary>
		private const int KindNone = 0;
		private const int KindCopied = 2;
		private const int KindSpanned = 1;

		/// <summary>
		/// Set by the Init methods or copied by khxbiz, then written by ykvxjx.
		/// </summary>
		private ywnhqk color;
		private ywnhqg style;
		private int size;
		private float pairing;
		private float width;
		private float rightHeight;
		private float leftHeight;
		private int number;
		private int indent;
		/// <summary>
		/// Converted parts in source order. Only InitFromElement and InitFromSection create this
		/// list, so ykbwdz and ykvxjw need an instance built with an owner.
		/// </summary>
		private ArrayList items;
		private readonly bool isHeaderFooter;
		private ywnhsl document;
		private bool postParsed;
		private readonly ywnhqi settings;
		private int kind;

		// internal constructors

		protected internal ywnhqh( bool headerFooter )
		{
			// This form sets only lhrqex and the header/footer flag, and leaves style, document,
			// settings and items unset.
			lhrqex = ywnjqh.llstbb( 29 );

			isHeaderFooter = headerFooter;
		}


		protected internal ywnhqh( ywnhsl owner, ywnhqi options, ywnhmu source )
		{
			// document and settings must be assigned before InitFromElement, because it uses both
			// to build style, color and parts.
			document = owner;
			settings = options;
			InitFromElement (source);
		}


		protected internal ywnhqh( ywnhsl owner, ywnhqi options, ywnhxl section )
		{
			document = owner;
			settings = options;
			InitFromSection (section);
		}


		public ywnhqh()
		:
		base()
		{
			style = new ywnhqg( );
			lhrqex = ywnjqh.llstbb( 29 );
		}


		public ywnhqh( string text )
		:
		base( text )
		{
			style = new ywnhqg( );
			lhrqex = ywnjqh.llstbb( 29 );
		}


		public ywnhqh( ywnhnk original )
		:
		base( original )
		{
			style = new ywnhqg( );
			lhrqex = ywnjqh.llstbb( 29 );
		}


		private void InitFromElement(ywnhmu source)
		{
			items = new ArrayList ();

			// A null source yields an empty item list and a style taken from the settings'
			// defaults; size and color stay unset.
			if ( source == null )
			{
				style = new ywnhqg (document, ywnjqh.llstbb( 6 ), settings.osdbqj().tfvrxf());
				return;
			}

			lhrqem = source.tldaxd;
			size = (int) settings.osdbqj().tfvrxg();
			// When the source has no yblnvo, a default ywnhqk is built from three equal llstbb(28)
			// values.
			color = ( source.yblnvo == null ) ? new ywnhqk( document, ywnjqh.llstbb( 28 ), ywnjqh.llstbb( 28 ), ywnjqh.llstbb( 28 ) ) : new ywnhqk( document, source.yblnvo );

			lhrqex = source.tldaxs;

			// Another ywnhqh passes on its whole style, while any other source has its style
			// rebuilt from three separate properties.
			if ( source is ywnhqh )
			{
				style = new ywnhqg( document, ywnjqh.llstbb( 6 ), ( (ywnhqh) source).khxbiu() );
			}
			else
			{
				style = new ywnhqg( document, ywnjqh.llstbb( 6 ), source.yblnvp, source.yblnvv, source.yblnvq );
			}

			// A span of 1 or less keeps lhrqet and kind unchanged.
			if ( source.tldaxm > 1 )
			{
				lhrqet =  source.tldaxm;
				kind = KindSpanned;
			}

			ywnhoe prev = null;

			// Example: children [text A, text B, ywnhoe P, text C] give the parts of a group
			// {A,B}, then of P, then of a group {C}.
			foreach (ywnhnk node in source.tldaxf)
			{
				// A ywnhmz only drops the node that raised it. If the flush raised it, prev stays
				// set and keeps collecting nodes.
				try
				{
					if ( !( node is ywnhoe ) && !( node is ywnhny ) )
					{
						if( prev != null )
						{
							prev.yxdfgn( node );
							continue;
						}
						else
						{
							// The synthetic group takes the source's tldaxi in mlrasb, as real
							// ywnhoe children do below.
							prev = new ywnhoe(  );

							prev.mlrasb = source.tldaxi;

							prev.yxdfgn( node );
							continue;
						}
					}
					else if ( prev != null )
					{
						// A ywnhoe or ywnhny ends the pending run, so the group is flushed before
						// this node to keep document order.
						ywnhpq[] pqs = document.bmtqbm().saifan( prev );
						for ( int i = 0; i < pqs.Length; i++ )
						{
							pqs[i].ykbwea ( true );
							items.Add( pqs[ i ] );
						}

						prev = null;
					}

					if ( node is ywnhoe )
					{
						// -1 in mlrasb is treated as unset, and the child inherits the source's
						// tldaxi unless that is also -1.
						if ( ((ywnhoe) node).mlrasb == -1 && ( source.tldaxi != -1 ) )
						{
							((ywnhoe) node).mlrasb = source.tldaxi;
						}
					}

					ywnhpq[] parts = document.bmtqbm().saifan( node );
					for ( int i = 0; i < parts.Length; i++ )
					{
						parts[ i ].ykbwea ( true ) ;
						items.Add( parts[ i ] );
					}
				}

				catch (ywnhmz)
				{
				}
			}

			// Flushes a run of loose nodes that reached the end of the children.
			if (   ( prev != null )  )
			{
				try
				{
					ywnhpq[] parts = document.bmtqbm().saifan( prev );
					for ( int i = 0; i < parts.Length; i++ )
					{
						parts[ i ].ykbwea ( true ) ;
						items.Add( parts[ i ] );
					}
				}
				catch (ywnhmz)
				{
				}
			}
		}

		/// <summary>
		/// Follows InitFromElement but reads a section, copies many more layout and border values,
		/// and appends extra content after the children.
		/// </summary>
		private void InitFromSection(ywnhxl section)
		{
			items = new ArrayList ();

			if ( section == null )
			{
				style = new ywnhqg (document, ywnjqh.llstbb( 6 ), settings.osdbqj().tfvrxf());
				return;
			}

			size = (int) settings.osdbqj().tfvrxg();

			pairing = section.khjvug;
			lhrqem = section.khjvto;
			lhrqex = section.khjvuu;
			width = section.khjvuh;

			rightHeight = section.khjvui;
			leftHeight = section.khjvuj;

			lhrqll = section.yblnvz;
			lhrqlj = section.yblnvx;
			lhrqlk = section.yblnvy;

			// A section block never spans, so lhrqet is fixed at 1 and kind stays KindNone.
			lhrqet = 1;

			lhrqkz = section.yblnvu;
			lhrqkx = section.yblnvs;
			lhrqky = section.yblnvt;
			lhrqkw = section.yblnvr;

			lhrqlh = section.yblnvv;
			lhrqli = section.yblnvw;
			lhrqlg = section.yblnvp;
			lhrqkv = section.yblnvq;

			style = new ywnhqg( document, ywnjqh.llstbb( 6 ), section.yblnvp, section.yblnvv, section.yblnvq );

			color = ( section.yblnvo == null ) ? new ywnhqk( document, ywnjqh.llstbb( 28 ), ywnjqh.llstbb( 28 ), ywnjqh.llstbb( 28 ) ) : new ywnhqk( document, section.yblnvo );

			System.Collections.ArrayList content = section.khjvtq;
			if ( content != null )
			{
				// Uses the same grouping as InitFromElement, with the section's khjvty as the
				// mlrasb default.
				ywnhoe prev = null;

				foreach (ywnhnk node in content)
				{
					try
					{
						if ( !( node is ywnhoe ) && !( node is ywnhny ) )
						{
							if( prev != null )
							{
								prev.yxdfgn( node );
								continue;
							}
							else
							{
								prev = new ywnhoe(  );

								prev.mlrasb = section.khjvty;

								prev.yxdfgn( node );
								continue;
							}
						}
						else if ( prev != null )
						{
							ywnhpq[] pqs = document.bmtqbm().saifan( prev );
							for ( int i = 0; i < pqs.Length; i++ )
							{
								pqs[i].ykbwea ( true );
								items.Add( pqs[ i ] );
							}

							prev = null;
						}

						if ( node is ywnhoe )
						{
							if ( ((ywnhoe) node).mlrasb == -1 && ( section.khjvty != -1 ) )
							{
								((ywnhoe) node).mlrasb = section.khjvty;
							}
						}

						ywnhpq[] parts = document.bmtqbm().saifan( node );
						for ( int i = 0; i < parts.Length; i++ )
						{
							parts[ i ].ykbwea ( true ) ;
							items.Add( parts[ i ] );
						}
					}

					catch (ywnhmz)
					{
					}
				}

				if (  ( prev != null )  )
				{
					try
					{
						ywnhpq[] parts = document.bmtqbm().saifan( prev );
						for ( int i = 0; i < parts.Length; i++ )
						{
							parts[ i ].ykbwea ( true ) ;
							items.Add( parts[ i ] );
						}
					}
					catch (ywnhmz)
					{
					}
				}
			}

			// Parts from khjvtz and then khjvuk follow the children, in that order, and each call
			// is guarded on its own.
			ywnhnn pnd = section.khjvtz;
			if ( pnd != null )
			{
				try
				{
					ywnhpq[] parts = document.bmtqbm().saifan( pnd );
					for ( int i = 0; i < parts.Length; i++ )
					{
						parts[ i ].ykbwea ( true ) ;
						items.Add( parts[ i ] );
					}
				}
				catch (ywnhmz)
				{
				}
			}

			ywnhof np = section.khjvuk;
			if ( np != null )
			{
				try
				{
					ywnhpq[] parts = document.bmtqbm().saifan( np );
					for ( int i = 0; i < parts.Length; i++ )
					{
						parts[ i ].ykbwea ( true ) ;
						items.Add( parts[ i ] );
					}
				}
				catch (ywnhmz)
				{
				}
			}

			// khjvuq goes to this element's own yxdfgn instead of through saifan.
			ywnhxp xp = section.khjvuq;
			if ( xp != null )
			{
				yxdfgn( xp );
			}
		}

		/// <summary>
		/// Formats the integer as decimal text and then encodes it, so 42 is written as the bytes
		/// of "42".
		/// </summary>
		private byte[] ToBytes( int value )
		{
			return ywnhna.osyctr( value.ToString( ) );
		}


		protected internal ywnhqg khxbiu()
		{
			return style;
		}


		protected internal int khxbiv()
		{
			return size;
		}


		protected internal int khxbiw()
		{
			return number;
		}


		protected internal int khxbix()
		{
			return indent;
		}


		protected internal ywnhqk khxbiy()
		{
			return color;
		}


		/// <summary>
		/// Takes number, indent, size, lhrqex, style and color from other and marks kind as
		/// llstbb(6), which ykvxjx tests.
		/// </summary>
		protected internal void khxbiz( ywnhqh other )
		{
			kind = ywnjqh.llstbb( 6 );
			number = other.khxbiw( );
			indent = other.khxbix( );
			size = other.khxbiv( );
			lhrqex = other.tldaxs;
			style = other.khxbiu( );
			color = other.khxbiy( );
		}


		protected internal void khxbja( int value )
		{
			number = value;
		}



		protected internal void khxbjb( int value )
		{
			indent = value;
		}


		// ywnhnk accessor stuff

		public bool khxbjc()
		{
			return isHeaderFooter;
		}


		public bool khxbjd()
		{
			return postParsed;
		}


		/// <summary>
		/// The given style is wrapped in a new ywnhqg tied to this block's document rather than
		/// stored as passed.
		/// </summary>
		public void khxbje(ywnhqg value)
		{
			style = new ywnhqg(document, ywnjqh.llstbb( 6 ), value);
		}


		// postparse

		public void ykbwdz( bool value )
		{
			// Each item gets the same flag, so the whole subtree shares one post-parse state.
			postParsed = value;
			for ( int i = 0; i < items.Count; ++i )
			{
				((ywnhpq) items[i]).ykbwdz( value );
			}
		}


		// serializable

		public void ykbwea( bool value )
		{
		}


		public void ykbweb(ywnhsl owner)
		{
			document = owner;
		}


		// semi-private utils/impl junk

		public void ykvxjw(Stream output)
		{
			// An empty block still writes the ldinxv and ldinxd pair, with jrsqhw between them
			// when the settings flag is on.
			if ( items.Count == 0 )
			{
				output.Write( ywnhqb.ldinxv, 0, ywnhqb.ldinxv.Length );
				if (settings.osdbqj().tfvrxm()) output.Write( ywnhqo.jrsqhw, 0, ywnhqo.jrsqhw.Length );
				output.Write( ywnhqb.ldinxd, 0, ywnhqb.ldinxd.Length );
			}
			else
			{
				// Each ywnhqa item is told the settings flag before it writes itself.
				for ( int i = 0; i < items.Count; ++i )
				{
					ywnhpq q = (ywnhpq) items[i];

					if ( q is ywnhqa )
					{
						( (ywnhqa) q ).vlcqbh (settings.osdbqj().tfvrxm());
					}

					q.ykvxjw( output );

					// The separator follows a ywnhqa only when more items come after it. For [qa1,
					// x, qa2] the output is qa1, ldinxs, x, qa2.
					if ( ( q is ywnhqa )
					     &&
					     ( i < items.Count  - 1 )
					   )
					{
						output.Write( ywnhqa.ldinxs, 0, ywnhqa.ldinxs.Length  );
					}
				}
			}

			// A fixed trailer closes the content on both paths.
			output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
		}


		public void ykvxjx(Stream output)
		{
			// A spanned block and a block marked by khxbiz each get their own leading marker, and
			// any other kind writes none.
			if ( kind == KindSpanned )
			{
				output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
			}
			else if ( kind == ywnjqh.llstbb( 6 ) )
			{
				output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
			}

			// Only lhrqex values 6, 1 or 5, and 4 emit a marker, and any other value writes
			// nothing here.
			switch ( lhrqex )
			{
				case 6:
					output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
					break;

				case 1:
				case 5:
					output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
					break;

				case 4:
					output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
					break;
			}

			style.ykvxjw( output );

			// The color index from vcpwvs is written only when a color exists, which is not the
			// case after a null-source Init.
			if ( color != null )
			{
				output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
				output.Write( ToBytes (color.vcpwvs() ), 0, ToBytes (color.vcpwvs() ).Length );
			}

			// The document writes its own output between the header groups, once before and once
			// after the next marker, and again after indent.
			document.bmtqbp( output );

			output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );

			document.bmtqbp( output );

			output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
			output.Write( ToBytes (indent), 0, ToBytes (indent).Length );

			document.bmtqbp( output );

			// size is written four times as size / llstbb(6) using integer division, which drops
			// the remainder, and a size of zero or less skips the whole group.
			if ( size > 0 )
			{
				output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
				output.Write( ToBytes (size / ywnjqh.llstbb( 6 )) , 0, ToBytes (size / ywnjqh.llstbb( 6 )) .Length );
				output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
				output.Write( ToBytes (size / ywnjqh.llstbb( 6 )) , 0, ToBytes (size / ywnjqh.llstbb( 6 )) .Length );
				output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
				output.Write( ToBytes (size / ywnjqh.llstbb( 6 )) , 0, ToBytes (size / ywnjqh.llstbb( 6 )) .Length );
				output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
				output.Write( ToBytes (size / ywnjqh.llstbb( 6 )) , 0, ToBytes (size / ywnjqh.llstbb( 6 )) .Length );
				output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
				output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
				output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
				output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
			}

			// number is always written last.
			output.Write( ywnhna.osyctr( @"" ), 0, ywnhna.osyctr( @"" ).Length );
			output.Write( ToBytes (number), 0, ToBytes (number).Length );
		}
	}
}
