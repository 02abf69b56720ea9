/*
 * Represents a stream object whose byte data can be decoded on load, wrapped with fixed leading
 * and trailing bytes, or encoded before writing. Loading from an existing dictionary decodes
 * through its filter entry at once. The write path uubrkg first lets an attached ftxxwf source
 * update itself, optionally encodes, refreshes a numeric entry from the stream's data, then hands
 * off to the base writer. Each path that changes the bytes also writes odgtxx into a numeric
 * entry.
 */
using System;

namespace IronPdf.Extensions 
{
	internal sealed class tmlazf : tmlavd
	{
		internal tmlbgu ftxxwf;

		internal tmlazf(tmlavx source) 
			: base((source == null) ? null : source.jelqrd) { }

		public tmlazf(tmlave document) 
			: base(document) { }

		public tmlazf(tmlavd dictionary) 
			: base(dictionary)
		{
			// Decoding in the constructor means code using this object sees the decoded bytes
			// rather than the filtered form.
			this.DecodeStream();
		}

		private void DecodeStream()
		{
			tmlavd.evqbwi streamData = this.rbladq;
			
            if (streamData != null && streamData.odgtxz != null)
			{
				tmlavk filter = this.rbladp[tmlesr.cilcds(621169)];
				
                if (filter != null)
				{
					byte[] array = tmlaxw.nlwgqr(this.rbladq.odgtxz, filter, tmlaxu.kvbwly(this.rbladq));
					
                    // If decoding yields null, the original bytes and filter entry stay untouched
                    // and the stream remains encoded.
                    if (array != null)
					{
						this.rbladq.odgtxz = array;
						
                        // The filter entry is removed so the decoded data is no longer described
                        // as filtered.
                        this.rbladp.Remove(tmlesr.cilcds(621169));
						
                        this.rbladp.coprtn(tmlesr.cilcds(621177), this.rbladq.odgtxx);
					}
				}
			}
		}

		internal void agsdyi()
		{
			tmlavd.evqbwi streamData = this.rbladq;
			
            if (streamData != null)
			{
				byte[] array = this.rbladq.odgtxz;
				
                int length = array.Length;
				
                // Skips empty data and data whose first and third bytes already hold the header
                // values, so a second call does not wrap the bytes again.
                if (length != 0 && !(array[tmless.cilcdv(0)] == tmless.cilcdv(156) && array[tmless.cilcdv(2)] == tmless.cilcdv(16)))
				{
					// The new array leaves room for the header, the original data copied at offset
					// cilcdv(4), and the trailer bytes written just past it.
					byte[] array2 = new byte[length + tmless.cilcdv(4) + tmless.cilcdv(5)];
					
                    array2[tmless.cilcdv(0)] = (byte)tmless.cilcdv(156);
					
                    array2[tmless.cilcdv(2)] = (byte)tmless.cilcdv(16);
					
                    Array.Copy(array, tmless.cilcdv(0), array2, tmless.cilcdv(4), length);
					
                    array2[length + tmless.cilcdv(4)] = (byte)tmless.cilcdv(37);
					
                    array2[length + tmless.cilcdv(5)] = (byte)tmless.cilcdv(126);
					
                    array2[length + tmless.cilcdv(1)] = (byte)tmless.cilcdv(16);
					
                    this.rbladq.odgtxz = array2;
					
                    this.rbladp.coprtn(tmlesr.cilcds(621153), this.rbladq.odgtxx);
				}
			}
		}

		internal override void uubrkg(tmlaxi writer)
		{
			tmlbgu fontSource = this.ftxxwf;
			
            if (fontSource != null)
			{
				// The attached source gets to update before the stream data is read below.
				fontSource.newerw();
			}
			
			tmlavd.evqbwi streamData = this.rbladq;
			
            if (streamData != null)
			{
				// Encodes only when the document's hsicor setting is on and the checked entry is
				// empty, then fills that entry, so a later write does not encode the data again.
				if (jelqrd.equymh.hsicor && this.rbladp.coprta(tmlesr.cilcds(621161)).Length == 0)
				{
					this.rbladq.odgtxz = tmlaxw.xwqssa.jnlgpu(this.rbladq.odgtxz, ftxxud.equymh.hsicot);
					
                    this.rbladp.coprtp(tmlesr.cilcds(621161), tmlesr.cilcds(621073));
				}
				
				// Refreshed on every write, whether or not the data was just encoded, before
				// base.uubrkg emits the dictionary.
				this.rbladp.coprtn(tmlesr.cilcds(621062), this.rbladq.odgtxx);
			}
			
			base.uubrkg(writer);
		}

		internal override tmlauv xlhfuv
		{
			get
			{
				return tmlazf.ffohgp.vbxuhh;
			}
		}

		public bool uljulq
		{
			set
			{
				// Only true has an effect; an existing filter entry also blocks encoding, so this
				// setter never encodes the data twice.
				if (value)
				{
					tmlavk filter = this.rbladp[tmlesr.cilcds(621070)];
					
                    if (filter == null)
					{
						byte[] compressed = tmlaxw.xwqssa.jnlgpu(this.rbladq.odgtxz, ftxxud.equymh.hsicot);
						
                        this.rbladq.odgtxz = compressed;
						
                        this.rbladp.coprtn(tmlesr.cilcds(621110), this.rbladq.odgtxx);
						
                        this.rbladp.coprtp(tmlesr.cilcds(621070), tmlesr.cilcds(621118));
					}
				}
			}
		}

		internal sealed class ffohgp : tmlavd.evqbwi.lvjupr
		{
			private static tmlauv cachedMetadata;

			/// <summary>
			/// Built once from ffohgp's type on first access, then reused.
			/// </summary>
			public static tmlauv vbxuhh
			{
				get
				{
					tmlauv metadata;
					
                    if ((metadata = tmlazf.ffohgp.cachedMetadata) == null)
					{
						metadata = (tmlazf.ffohgp.cachedMetadata = tmlaut.ididgq(typeof(tmlazf.ffohgp)));
					}
					return metadata;
				}
			}
		}
	}
}
