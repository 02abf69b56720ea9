/*
 * A buffered byte reader whose subclasses supply InitSource and FillInputBuffer, plus a master
 * object that sets up each output pass of a decoder (wxevzh). The reader keeps a buffer, a read
 * position and a count of unread bytes, and every read helper moves the position up and the count
 * down together. EnsureBytesAvailable refills only when that count reaches zero. ResyncToRestart
 * repeatedly compares the decoder's oinmff value with the requested one to decide whether to
 * accept it, read further, or stop. PrepareForOutputPass and FinishOutputPass bracket each pass,
 * and FinishOutputPass advances the counter that PrepareForOutputPass reports.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal abstract class JpegSourceManager
    {
        private byte[] buffer;

        /// <summary>
        /// Number of unread bytes starting at position; it must fall by one for every byte position
        /// moves past.
        /// </summary>
        private int bytesInBuffer;

        private int position;

        public abstract void InitSource();

        public abstract bool FillInputBuffer();

        public virtual void SkipInputData(int count)
        {
            if (count > wxfbbf.ohecwr(0))
            {
                // Each refill drops what was still buffered from the skip count. For example,
                // skipping 10 with 4 buffered leaves 6 to skip once the buffer is refilled.
                while (count > this.bytesInBuffer)
                {
                    count = count - this.bytesInBuffer;
                    this.FillInputBuffer();
                }
                // By this point the remaining count fits in the buffer, so it is consumed by
                // moving the position.
                this.position += count;
                this.bytesInBuffer -= count;
            }
        }

        public virtual bool ResyncToRestart(wxevzh decoder, int desired)
        {
            // Reports the current oinmff value and the desired one through oueyda before the loop
            // starts.
            decoder.oueyda((wxevzj)wxfbbf.ohecwr(144), new object[]
            {
                decoder.oinmff,
                desired
            });
            int action;
            // Runs until an action returns. Only the read-more action (case 1) loops again, after
            // oinmfl.ynculq has succeeded.
            while (true)
            {
                if (decoder.oinmff < wxfbbf.ohecwr(208))
                {
                    action = wxfbbf.ohecwr(6);
                }
                else if (decoder.oinmff < wxfbbf.ohecwr(1814) || decoder.oinmff > wxfbbf.ohecwr(2320))
                {
                    action = wxfbbf.ohecwr(7);
                }
                else if (decoder.oinmff == wxfbbf.ohecwr(1814) + (desired + wxfbbf.ohecwr(1) & wxfbbf.ohecwr(35))
                    || decoder.oinmff == wxfbbf.ohecwr(1814) + (desired + wxfbbf.ohecwr(6) & wxfbbf.ohecwr(35)))
                {
                    action = wxfbbf.ohecwr(7);
                }
                else if (decoder.oinmff == wxfbbf.ohecwr(1814) + (desired - wxfbbf.ohecwr(1) & wxfbbf.ohecwr(35))
                    || decoder.oinmff == wxfbbf.ohecwr(1814) + (desired - wxfbbf.ohecwr(6) & wxfbbf.ohecwr(35)))
                {
                    action = wxfbbf.ohecwr(6);
                }
                else
                {
                    action = wxfbbf.ohecwr(1);
                }

                decoder.oueydd(wxfbbf.ohecwr(2), (wxevzj)wxfbbf.ohecwr(125), new object[]
                {
                    decoder.oinmff,
                    action
                });

                // Case 0 clears oinmff before reporting success. Case 2 reports success but leaves
                // oinmff as it is.
                switch (action - wxfbbf.ohecwr(1))
                {
                    case 0:
                        decoder.oinmff = wxfbbf.ohecwr(0);
                        return wxfbbf.ohecwr(1) != 0;
                    case 1:
                        if (!decoder.oinmfl.ynculq())
                        {
                            return wxfbbf.ohecwr(0) != 0;
                        }
                        break;
                    case 2:
                        return wxfbbf.ohecwr(1) != 0;
                }
            }
        }

        public virtual void TermSource()
        {
        }

        public virtual bool GetTwoBytes(out int value)
        {
            if (!this.EnsureBytesAvailable())
            {
                value = wxfbbf.ohecwr(0);
                return wxfbbf.ohecwr(0) != 0;
            }
            this.bytesInBuffer -= wxfbbf.ohecwr(1);
            // The first byte is shifted into the high part before the second is added. If the
            // second byte is unavailable, value keeps only this shifted first byte and the method
            // reports failure.
            value = this.buffer[this.position] << wxfbbf.ohecwr(8);
            this.position += wxfbbf.ohecwr(1);
            if (!this.EnsureBytesAvailable())
            {
                return wxfbbf.ohecwr(0) != 0;
            }
            this.bytesInBuffer -= wxfbbf.ohecwr(1);
            value = value + this.buffer[this.position];
            this.position += wxfbbf.ohecwr(1);
            return wxfbbf.ohecwr(1) != 0;
        }

        public virtual bool GetByte(out int value)
        {
            if (!this.EnsureBytesAvailable())
            {
                value = wxfbbf.ohecwr(0);
                return wxfbbf.ohecwr(0) != 0;
            }
            this.bytesInBuffer -= wxfbbf.ohecwr(1);
            value = this.buffer[this.position];
            this.position += wxfbbf.ohecwr(1);
            return wxfbbf.ohecwr(1) != 0;
        }

        public virtual int GetBytes(byte[] destination, int amount)
        {
            // Copies only what is already buffered and never calls FillInputBuffer. The return
            // value can therefore be less than amount, or zero when the buffer is empty.
            int count = amount;
            if (count > this.bytesInBuffer)
            {
                count = this.bytesInBuffer;
            }
            for (int i = wxfbbf.ohecwr(0); i < count; i += wxfbbf.ohecwr(1))
            {
                destination[i] = this.buffer[this.position];
                this.bytesInBuffer -= wxfbbf.ohecwr(1);
                this.position += wxfbbf.ohecwr(1);
            }
            return count;
        }

        public virtual bool EnsureBytesAvailable()
        {
            // FillInputBuffer is called only when the buffer is fully drained. Its result then
            // decides success.
            if (this.bytesInBuffer == 0 && !this.FillInputBuffer())
            {
                return wxfbbf.ohecwr(0) != 0;
            }
            return wxfbbf.ohecwr(1) != 0;
        }

        protected JpegSourceManager()
        {
        }
    }
}
namespace IronPdf.Extensions
{
    internal sealed partial class DecompressMaster
    {
        private wxevzh decoder;

        /// <summary>
        /// Incremented once per FinishOutputPass and reported as the current pass.
        /// </summary>
        private int passNumber;

        /// <summary>
        /// Set when the two-pass quantizer is chosen, so that the next call to PrepareForOutputPass
        /// runs the follow-up pass instead of setting up a new one.
        /// </summary>
        private bool isDummyPass;

        private bool usingMergedUpsample;

        private wxewas quantizerOnePass;

        private wxewas quantizerTwoPass;

        public DecompressMaster(wxevzh dvu)
        {
            // Assigned before gcbshr is called, so gcbshr already sees the decoder.
            this.decoder = dvu;
            this.gcbshr();
        }

        public void PrepareForOutputPass()
        {
            if (this.isDummyPass)
            {
                // Handles the follow-up to a dummy pass: it clears the flag and switches the
                // quantizer and the nrhqkv and rlyfdi stages to mode ohecwr(6).
                this.isDummyPass = wxfbbf.ohecwr(0) != 0;
                this.decoder.oinmfq.xcnsjm(wxfbbf.ohecwr(0) != 0);
                this.decoder.oinmfj.nrhqkv((wxewbb)wxfbbf.ohecwr(6));
                this.decoder.oinmfh.rlyfdi((wxewbb)wxfbbf.ohecwr(6));
            }
            else
            {
                if (this.decoder.oinmcu && this.decoder.oinmdh == null)
                {
                    // Chooses a quantizer when oinmcu is set and oinmdh is null. The two-pass one
                    // is used when both oinmcw and oinmda hold, the one-pass one when oinmcy
                    // holds, and otherwise oueycw reports an error.
                    if (this.decoder.oinmcw && this.decoder.oinmda)
                    {
                        this.decoder.oinmfq = this.quantizerTwoPass;
                        this.isDummyPass = wxfbbf.ohecwr(1) != 0;
                    }
                    else if (this.decoder.oinmcy)
                    {
                        this.decoder.oinmfq = this.quantizerOnePass;
                    }
                    else
                    {
                        this.decoder.oueycw((wxevzj)wxfbbf.ohecwr(42));
                    }
                }

                this.decoder.oinmfn.ryxkrc();
                this.decoder.oinmfi.ajojcu();
                if (!this.decoder.oinmcq)
                {
                    this.decoder.oinmfo.imnwyk();
                    if (this.decoder.oinmcu)
                    {
                        this.decoder.oinmfq.xcnsjm(this.isDummyPass);
                    }
                    // The mode passed depends on isDummyPass, so a dummy pass runs these stages
                    // differently.
                    this.decoder.oinmfj.nrhqkv((wxewbb)(this.isDummyPass ? wxfbbf.ohecwr(7) : wxfbbf.ohecwr(0)));
                    this.decoder.oinmfh.rlyfdi((wxewbb)wxfbbf.ohecwr(0));
                }
            }

            if (this.decoder.oinmcf != null)
            {
                this.decoder.oinmcf.pxsikp = this.passNumber;
                // The total count adds a larger step when a dummy pass is pending. It is increased
                // further when oinmcp is set and oinmfk.naglcd returns false.
                this.decoder.oinmcf.pxsikq = this.passNumber + (this.isDummyPass ? wxfbbf.ohecwr(6) : wxfbbf.ohecwr(1));
                if (this.decoder.oinmcp && !this.decoder.oinmfk.naglcd())
                {
                    this.decoder.oinmcf.pxsikq += this.decoder.oinmda ? wxfbbf.ohecwr(6) : wxfbbf.ohecwr(1);
                }
            }
        }

        public void FinishOutputPass()
        {
            // Matches the condition under which PrepareForOutputPass installs a quantizer, so
            // xcnsjo is called only when one is in use.
            if (this.decoder.oinmcu)
            {
                this.decoder.oinmfq.xcnsjo();
            }
            this.passNumber += wxfbbf.ohecwr(1);
        }

        public bool IsDummyPass()
        {
            return this.isDummyPass;
        }
    }
}
