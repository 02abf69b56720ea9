/*
 * Builds a request from a secret and an options value, sends it over a channel, and turns the
 * reply into a cuqyyh result. The setter methods return this, so calls chain: most pass their
 * argument straight to the wrapped cuqzsl, while cpobim and cpobit append to lists and cpobis
 * stores the options. Call the setters before cpobiu or cpobiv, because each of those reads the
 * secret from cuqzsl with jrgxim after running cpobiw. Both entry points then share SendAndReceive
 * and finish with cpobix.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class cuqyyi
    {
		/// <summary>
		/// Every setter except cpobim, cpobis and cpobit forwards its value here, and jrgxim later
		/// produces the secret from it.
		/// </summary>
		private cuqzsl csnigk;
		/// <summary>
		/// Stays null unless cpobis is called, and SendAndReceive then places that null in the
		/// request.
		/// </summary>
		private cuqzsg csnigl;

        /// <summary>
        /// Passes cuqzsk.ugizfz as the version to the three-argument constructor.
        /// </summary>
        public cuqyyi(cuqzhd primary , cuqzhd secondary)
			: this(cuqzsk.ugizfz, primary, secondary)
        {
        }

		/// <summary>
		/// Field initializers run before either constructor body, so both lists exist even when
		/// construction goes through the chained constructor.
		/// </summary>
		private IList csnigm = cuqxmu.ljrlkx();
		private IList csnign = cuqxmu.ljrlkx();

		public cuqyyi(int version , cuqzhd primary , cuqzhd secondary)
        {
			csnigk = new cuqzsl(version, primary, secondary);
        }

		public cuqyyi cpobik(byte[] value)
        {
			csnigk.jrgxid(value);
			return this;
        }

		public cuqyyi cpobil(cuqzsj option)
        {
			csnigk.jrgxii(option);
			return this;
        }

		public cuqyyi cpobim(cuqzsc entry)
        {
			csnigm.Add((object)entry);
			return this;
        }

		public cuqyyi cpobin(cuqzee setting)
        {
			csnigk.jrgxhw(setting);
			return this;
        }

		public cuqyyi cpobio(byte[] value)
        {
			csnigk.jrgxib(value);
			return this;
        }

		public cuqyyi cpobip(byte[] value)
        {
			csnigk.jrgxih(value);
			return this;
        }

		public cuqyyi cpobiq(byte[] value)
        {
			csnigk.jrgxhz(value);
			return this;
        }

		public cuqyyi cpobir(byte[] value)
        {
			csnigk.jrgxif(value);
			return this;
        }

		public cuqyyi cpobis(cuqzsg value)
        {
			csnigl = value;
			return this;
        }

		public cuqyyi cpobit(cuqxll entry)
        {
			csnign.Add((object)entry);
			return this;
        }

		/// <summary>
		/// The source's mviavd must be a cuqzgg, otherwise an ArgumentException is thrown before
		/// anything is sent.
		/// </summary>
		public cuqyyh cpobiu(cuqyau source)
        {
            cuqzsk secret = default(cuqzsk);
            cuqzdy encoded = default(cuqzdy);
            cuqyax channel = source.veqgdz();

            cuqzgg parameters = source.mviavd as cuqzgg;
            if (parameters == null)
            {
                throw new ArgumentException(curcin.empldf("", 58564));
            }

            cpobiw(parameters);
            secret = csnigk.jrgxim();
            encoded = new cuqzdy(SendAndReceive(channel, secret, csnigl));
            return cpobix(secret, encoded);
        }

		public cuqyyh cpobiv(cuqyar source)
        {
			cuqzsk secret = default(cuqzsk);
			cuqzdy encoded = default(cuqzdy);
			cuqyax channel = source.tjblsc();

			// A direct cast, so a source whose ncgmaf is not a cuqzgg throws InvalidCastException
			// instead of the ArgumentException used by cpobiu.
			cpobiw((cuqzgg)source.ncgmaf);
			secret = csnigk.jrgxim();
			encoded = new cuqzdy(SendAndReceive(channel, secret, csnigl));
			return cpobix(secret, encoded);
		}

        /// <summary>
        /// The request is a cuqzco holding two entries, each wrapped in its own one-element array:
        /// first the secret, then the options.
        /// </summary>
        private byte[] SendAndReceive(cuqyax channel , cuqzsk secret , cuqzsg options)
        {
            var vector = new cuqzco(new cuqzcn[curcik.emplcv(0)]);

            cuqzcn[] first = new cuqzcn[curcik.emplcv(1)];
            first[curcik.emplcv(0)] = secret;
            vector.yakfnz(first);

            cuqzcn[] second = new cuqzcn[curcik.emplcv(1)];
            second[curcik.emplcv(0)] = options;
            vector.yakfnz(second);

            byte[] request = new cuqzer(vector).eldwtu();
            // The whole encoded buffer is written to the channel's stream before the reply is
            // read.
            channel.nohcvk.Write(request, curcik.emplcv(0), request.Length);

            // A reply of type cuqynd or cuqyaa is unwrapped through tebydj and raw bytes are
            // returned as they are, while any other reply type throws InvalidOperationException.
            object response = channel.ryuyxb();
            if (response is cuqynd)
                return ((cuqynd)response).tebydj();
            if (response is cuqyaa)
                return ((cuqyaa)response).tebydj();
            if (response is byte[])
                return (byte[])response;
            throw new InvalidOperationException(curcin.empldf("僫卭悯绱呰毹帻嶽庽敏搹樫洁锁陓", 63325));
        }
    }
}
