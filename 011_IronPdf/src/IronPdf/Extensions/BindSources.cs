/*
 * Writes byte arrays out as Base64 text in chunks, through ryrlqx for the abstract encoder and
 * through the writer's xrrnzb for the StreamWriter extension. The encoder keeps state between
 * calls: bytes that don't fill a whole block are held in saajwr, with their count in saajws, until
 * the next EncodeAsync or FlushAsync.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace IronPdf.Extensions {
	internal abstract partial class tmleid {
		public async Task EncodeAsync(byte[] data,int offset,int count){
			if(data == null)
				throw new ArgumentNullException(tmlesr.cilcds(705775));
			if(offset < tmless.cilcdv(0))
				throw new ArgumentOutOfRangeException(tmlesr.cilcds(705686));
			if(count < tmless.cilcdv(0))
				throw new ArgumentOutOfRangeException(tmlesr.cilcds(705692));
			if(count > data.Length - offset)
				throw new ArgumentOutOfRangeException(tmlesr.cilcds(705692));
			// Leftover bytes from an earlier call are topped up from the new data first, so blocks
			// stay aligned across calls.
			if(saajws > tmless.cilcdv(0)){
				int pending = saajws;
				while(pending < tmless.cilcdv(5) && count > tmless.cilcdv(0)){
					saajwr[pending] = data[offset];
					pending+=tmless.cilcdv(2);
					offset+=tmless.cilcdv(2);
					count-=tmless.cilcdv(2);
				}
				// If the new data ran out before the held block filled, nothing is written and the
				// larger count is kept.
				if(count == 0 && pending < tmless.cilcdv(5)){
					saajws = pending;
					return;
				}
				int blockChars = Convert.ToBase64CharArray(saajwr,tmless.cilcdv(0),tmless.cilcdv(5),saajwt,tmless.cilcdv(0));
				await ryrlqx(saajwt,tmless.cilcdv(0),blockChars).ConfigureAwait(tmless.cilcdv(0) != 0);
			}
			// The tail that doesn't fill a block is moved into saajwr, so only whole blocks reach
			// the loop below.
			saajws = count % tmless.cilcdv(5);
			if(saajws > tmless.cilcdv(0)){
				count-=saajws;
				if(saajwr == null)
					saajwr = new byte[tmless.cilcdv(5)];
				for(int i = tmless.cilcdv(0); i < saajws; i+=tmless.cilcdv(2))
					saajwr[i] = data[offset + count + i];
			}
			int end = offset + count;
			// Slices are capped so each encoded result fits in saajwt, and the last slice is cut
			// to what remains.
			int chunkSize = tmless.cilcdv(107);
			while(offset < end){
				if(offset + chunkSize > end)
					chunkSize = end - offset;
				int chars = Convert.ToBase64CharArray(data,offset,chunkSize,saajwt,tmless.cilcdv(0));
				await ryrlqx(saajwt,tmless.cilcdv(0),chars).ConfigureAwait(tmless.cilcdv(0) != 0);
				offset+=chunkSize;
			}
		}

		public async Task FlushAsync(){
			if(saajws > tmless.cilcdv(0)){
				// Encodes only the held bytes, then clears the count so a second flush writes
				// nothing.
				int chars = Convert.ToBase64CharArray(saajwr,tmless.cilcdv(0),saajws,saajwt,tmless.cilcdv(0));
				await ryrlqx(saajwt,tmless.cilcdv(0),chars).ConfigureAwait(tmless.cilcdv(0) != 0);
				saajws = tmless.cilcdv(0);
			}
		}
	}
	
	internal static partial class tmleih {
		public static async Task EncodeAsync(this StreamWriter writer,byte[] data,int offset,int count){
			if(data == null)
				throw new ArgumentNullException(tmlesr.cilcds(705639));
			if(offset < tmless.cilcdv(0))
				throw new ArgumentOutOfRangeException(tmlesr.cilcds(705646));
			if(count < tmless.cilcdv(0))
				throw new ArgumentOutOfRangeException(tmlesr.cilcds(705556));
			if(count > data.Length - offset)
				throw new ArgumentOutOfRangeException(tmlesr.cilcds(705556));
			int chunkSize = count * tmless.cilcdv(4) < tmless.cilcdv(60) ? count * tmless.cilcdv(4) : tmless.cilcdv(60);
			char[] buffer = new char[chunkSize];
			int end = offset + count;
			while(offset < end) {
				// Takes fewer bytes on the final pass as count shrinks.
				int chunk = count < tmless.cilcdv(57) ? count : tmless.cilcdv(57);
				int chars = tmleih.hqagij(data,offset,chunk,buffer);
				await writer.xrrnzb(buffer,tmless.cilcdv(0),chars).ConfigureAwait(tmless.cilcdv(0) != 0);
				offset += chunk;
				count -= chunk;
			}
		}
	}
}
