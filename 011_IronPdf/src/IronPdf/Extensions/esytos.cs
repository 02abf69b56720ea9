/*
 * Writes this stream object to output: the header through uceyyi, the qmidka bytes, the body, then
 * the qmidjy bytes. The document's gdhlcq supplies an encryptor unless qmicrq, or its first array
 * element, equals qmicop. With a source stream qmidkc, the bytes pass through optional
 * compression, then optional encryption, then a counter, and qmidkf and qmidkd record the totals.
 * Without one, the buffered qmidkg or the qmidio bytes are written, encrypted whole when an
 * encryptor applies.
 */
#nullable enable

namespace IronPdf.Extensions;

internal sealed class esytos :
	esytqx
{

	public esytos( byte[] data ) : base( data )
	{
	}

	public esytos( System.IO.Stream stream, esytrg document ) : base( stream, document )
	{
	}

	public override void uceyyh( esytrg document, System.IO.Stream output )
	{
		esytnx? decodeParams = null;
		esytoq? cryptParams = null;
		esytew? compressor = null;
		esytnp? counter = null;
		esytnq? encryptStream = null;
		System.IO.Stream? target = null;

		System.IO.Stream? source = this.qmidkc;
		// When a source stream exists and qmidkb is set, qmicrq is overwritten with qmicsf,
		// replacing any earlier value before the encryptor check below.
		if( ( !(object.ReferenceEquals( source, null )) ) && ( this.qmidkb ) )
		{
			this.qabicz( esytpn.qmicrq, esytpn.qmicsf );
		}
		esytou? encryptor = null;
		if( ( !(object.ReferenceEquals( document, null )) ) )
		{
			encryptor = document.gdhlcq;
		}
		if( ( !(object.ReferenceEquals( encryptor, null )) ) )
		{
			// An entry equal to qmicop, either directly or as element zero of an array where
			// kwocpm is false, turns encryption off for this object.
			var filter = this.qabici( esytpn.qmicrq );
			if( ( !(object.ReferenceEquals( filter, null )) ) )
			{
				if( esytpn.qmicop.Equals( filter ) )
				{
					encryptor = null;
				}
				else if( ( filter.kjosbo() ) )
				{
					var filterArray = (esytnx)filter;
					if( ( !(filterArray.kwocpm()) ) )
					{
						if( esytpn.qmicop.Equals( filterArray[ esyylg.vnctql( 0 ) ] ) )
						{
							encryptor = null;
						}
					}
				}
			}
		}
		if( ( !(object.ReferenceEquals( encryptor, null )) ) )
		{
			// For example, with qmidkb set, qmicrq becomes [qmicop, qmicsf] and qmicpa becomes
			// [cryptParams, new esytpp]. The two arrays stay paired element by element.
			if( ( encryptor.qyfaux() ) )
			{
				var filters = new esytnx();
				decodeParams = new esytnx();
				cryptParams = new esytoq();
				cryptParams.qabicz( esytpn.qmicxf, esytpn.qmiddh );
				filters.kwocpr( esytpn.qmicop );
				decodeParams.kwocpr( cryptParams );
				if( this.qmidkb )
				{
					filters.kwocpr( esytpn.qmicsf );
					decodeParams.kwocpr( new esytpp() );
				}
				this.qabicz( esytpn.qmicrq, filters );
				this.qabicz( esytpn.qmicpa, decodeParams );
			}
		}
		var lengthEntry = this.qabici( esytpn.qmicvu );
		// The length entry is replaced by encryptor.qyfaun(length) only while uceyyi writes the
		// header. It is then restored, so the object keeps its own value.
		if( ( !(object.ReferenceEquals( encryptor, null )) ) && ( !(object.ReferenceEquals( lengthEntry, null )) ) && ( lengthEntry.kjosbu() ) )
		{
			int length = ((esytpq)lengthEntry).tgehfl;
			this.qabicz( esytpn.qmicvu, new esytpq( encryptor.qyfaun( length ) ) );
			this.uceyyi( document, output );
			this.qabicz( esytpn.qmicvu, lengthEntry );
		}
		else
		{
			this.uceyyi( document, output );
		}
		output.Write( esytqx.qmidka, esyylg.vnctql( 0 ), esytqx.qmidka.Length );
		if( ( !(object.ReferenceEquals( this.qmidkc, null )) ) )
		{
			this.qmidkf = esyylg.vnctql( 0 );
			// The counter is innermost and the compressor outermost, so data is compressed, then
			// encrypted, then counted.
			counter = new esytnp( output );
			target = counter;
			if( ( !(object.ReferenceEquals( encryptor, null )) ) )
			{
				target = encryptStream = encryptor.qyfauw( target );
			}
			if( this.qmidkb )
			{
				target = compressor = new esytew( target, this.qmidkh );
			}
			var buffer = new byte[ esyylg.vnctql( 3255 ) ];
			while( true )
			{
				int read = this.qmidkc.Read( buffer, esyylg.vnctql( 0 ), buffer.Length );
				if( read <= esyylg.vnctql( 0 ) )
				{
					break;
				}
				target.Write( buffer, esyylg.vnctql( 0 ), read );
				// qmidkf sums the raw bytes read from the source, before any compression or
				// encryption.
				this.qmidkf += read;
			}
			if( ( !(object.ReferenceEquals( compressor, null )) ) )
			{
				// The compressor wraps the encrypt stream, so it is finished first.
				compressor.gdkrik();
			}
			if( ( !(object.ReferenceEquals( encryptStream, null )) ) )
			{
				encryptStream.tkydbu();
			}
			// qmidkd is read only after both wrappers have been finished.
			this.qmidkd = counter.rpdihw;
		}
		else if( object.ReferenceEquals( encryptor, null ) )
		{
			if( ( !(object.ReferenceEquals( this.qmidkg, null )) ) )
			{
				this.qmidkg.WriteTo( output );
			}
			else
			{
				output.Write( esytqx.qmidio, esyylg.vnctql( 0 ), esytqx.qmidio.Length );
			}
		}
		else
		{
			byte[] encrypted;
			if( ( !(object.ReferenceEquals( this.qmidkg, null )) ) )
			{
				// The whole content is encrypted in one call, because there is no source stream to
				// pipe.
				encrypted = encryptor.qyfaus( this.qmidkg.ToArray() );
			}
			else
			{
				encrypted = encryptor.qyfaus( esytqx.qmidio );
			}
			output.Write( encrypted, esyylg.vnctql( 0 ), encrypted.Length );
		}
		output.Write( esytqx.qmidjy, esyylg.vnctql( 0 ), esytqx.qmidjy.Length );
	}
}
