/*
 * Collects header fields, a body, general-info items and extra certificates for one message. Build
 * finishes the header with the factory's algorithm, encodes a sequence of header then body, writes
 * it to the factory's calculator, and passes the resulting bytes as the protection to ogpolg.
 * Setters must run before Build, since the header is fixed there.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed partial class ProtectedMessageBuilder
	{
		public ProtectedMessageBuilder(jbyyks sender, jbyyks recipient) : this(jbyyvz.omnuri, sender, recipient)
		{
		}

		public ProtectedMessageBuilder(int version, jbyyks sender, jbyyks recipient)
		{
			this.headerBuilder = new jbyywa(version, sender, recipient);
		}

		public ProtectedMessageBuilder SetTransactionId(byte[] transactionId)
		{
			this.headerBuilder.rrsggg(transactionId);
			return this;
		}

		public ProtectedMessageBuilder SetFreeText(jbyyvy freeText)
		{
			this.headerBuilder.rrsggj(freeText);
			return this;
		}

		/// <summary>
		/// Infos are only buffered here; FinaliseHeader copies them into the header during Build.
		/// </summary>
		public ProtectedMessageBuilder AddGeneralInfo(jbyyvr generalInfo)
		{
			this.generalInfos.Add(generalInfo);
			return this;
		}

		public ProtectedMessageBuilder SetMessageTime(jbyyht messageTime)
		{
			this.headerBuilder.rrsggc(messageTime);
			return this;
		}

		public ProtectedMessageBuilder SetRecipientKeyId(byte[] recipientKeyId)
		{
			this.headerBuilder.rrsggf(recipientKeyId);
			return this;
		}

		public ProtectedMessageBuilder SetRecipientNonce(byte[] recipientNonce)
		{
			this.headerBuilder.rrsggi(recipientNonce);
			return this;
		}

		public ProtectedMessageBuilder SetSenderKeyId(byte[] senderKeyId)
		{
			this.headerBuilder.rrsgge(senderKeyId);
			return this;
		}

		public ProtectedMessageBuilder SetSenderNonce(byte[] senderNonce)
		{
			this.headerBuilder.rrsggh(senderNonce);
			return this;
		}

		public ProtectedMessageBuilder SetBody(jbyyvv body)
		{
			this.body = body;
			return this;
		}

		public ProtectedMessageBuilder AddCertificate(jbywpa certificate)
		{
			this.extraCertificates.Add(certificate);
			return this;
		}

		public jbyybw Build(jbyxej signatureFactory)
		{
			jbyxem calculator = signatureFactory.yrxrpy();
			// FinaliseHeader stores the algorithm in the header, so any type other than jbyyjv
			// aborts with an ArgumentException before the header is changed.
			if (!(signatureFactory.uqaqgl is jbyyjv))
			{
				throw new ArgumentException(jbzaiz.upnwfu("", 61503));
			}
			// This must precede rrsggl so the algorithm and general infos are part of the header
			// that gets protected.
			this.FinaliseHeader((jbyyjv)signatureFactory.uqaqgl);
			jbyyvz header = this.headerBuilder.rrsggl();
			jbyyhn protection = new jbyyhn(this.CalculateProtection(calculator, header, this.body));
			return this.ogpolg(header, protection);
		}

		public jbyybw Build(jbyxeg macFactory)
		{
			jbyxem calculator = macFactory.oehwcx();
			// This path has no type check, so a non-jbyyjv algorithm raises InvalidCastException
			// instead of ArgumentException.
			this.FinaliseHeader((jbyyjv)macFactory.xxywku);
			jbyyvz header = this.headerBuilder.rrsggl();
			jbyyhn protection = new jbyyhn(this.CalculateProtection(calculator, header, this.body));
			return this.ogpolg(header, protection);
		}

		private void FinaliseHeader(jbyyjv algorithm)
		{
			this.headerBuilder.rrsggd(algorithm);
			// With no infos, the general-info field stays unset rather than becoming an empty
			// array.
			if (this.generalInfos.Count > 0)
			{
				jbyyvr[] infos = new jbyyvr[this.generalInfos.Count];
				for (int i = 0; i < infos.Length; i++)
				{
					infos[i] = (jbyyvr)this.generalInfos[i];
				}
				this.headerBuilder.rrsggk(infos);
			}
		}

		private byte[] CalculateProtection(jbyxem calculator, jbyyvz header, jbyyvv body)
		{
			// Header goes first and body second; swapping them changes the bytes the calculator
			// sees and therefore the protection value.
			jbyygd seq = new jbyygd(new jbyygc[0]);
			seq.bakjak(new jbyygc[]
			{
				header
			});
			seq.bakjak(new jbyygc[]
			{
				body
			});
			// The whole encoding is written to the calculator's stream in one call before waevlb
			// collects the result.
			byte[] array = new jbyyig(seq).wpufgw();
			calculator.xclucq.Write(array, 0, array.Length);
			object result = calculator.waevlb();
			// The result may come back as either of two wrapper types or as raw bytes; any other
			// type raises InvalidOperationException.
			if (result is jbyxqs)
			{
				return ((jbyxqs)result).xugtiq();
			}
			if (result is jbyxdp)
			{
				return ((jbyxdp)result).xugtiq();
			}
			if (result is byte[])
			{
				return (byte[])result;
			}
			throw new InvalidOperationException(jbzaiz.upnwfu("", 57606));
		}

		/// <summary>
		/// Takes each header setter's value immediately; only the algorithm and general infos are
		/// added during Build.
		/// </summary>
		private jbyywa headerBuilder;

		private jbyyvv body;

		/// <summary>
		/// Held until Build because the header builder takes all general infos at once, as an
		/// array.
		/// </summary>
		private IList generalInfos = jbywqj.xfe();

		private IList extraCertificates = jbywqj.xfe();
	}
}
