/*
 * Gathers header fields, a body, general infos and extra certificates, then turns them into one
 * protected message. Setter calls only record values on the header builder or in the lists;
 * nothing is built until Build runs. Each Build overload gets a calculator from its factory and
 * sets the factory's algorithm and the collected general infos on the header. It then builds the
 * header and encodes header and body together. It writes those bytes to the calculator and wraps
 * the result as protection in the final message, with any extra certificates attached.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal class ProtectedPkiMessageBuilder
	{
		private pwwdlu headerBuilder;

		private pwwdlp body;

		/// <summary>
		/// General infos are copied into the header only inside Build, so entries added after Build
		/// affect only a later Build.
		/// </summary>
		private IList generalInfos = pwwbgd.xgl();

		private IList extraCerts = pwwbgd.xgl();

		/// <summary>
		/// Uses pwwdlt.slichx as the pvno value.
		/// </summary>
		public ProtectedPkiMessageBuilder(pwwdam sender, pwwdam recipient)
			: this(pwwdlt.slichx, sender, recipient)
		{
		}

		public ProtectedPkiMessageBuilder(int pvno, pwwdam sender, pwwdam recipient)
		{
			headerBuilder = new pwwdlu(pvno, sender, recipient);
		}

		public ProtectedPkiMessageBuilder SetTransactionId(byte[] transactionId)
		{
			headerBuilder.ylmshy(transactionId);
			return this;
		}

		public ProtectedPkiMessageBuilder SetFreeText(pwwdls freeText)
		{
			headerBuilder.ylmsib(freeText);
			return this;
		}

		public ProtectedPkiMessageBuilder AddGeneralInfo(pwwdll generalInfo)
		{
			generalInfos.Add(generalInfo);
			return this;
		}

		public ProtectedPkiMessageBuilder SetMessageTime(pwwcxn messageTime)
		{
			headerBuilder.ylmshu(messageTime);
			return this;
		}

		public ProtectedPkiMessageBuilder SetRecipKid(byte[] recipKid)
		{
			headerBuilder.ylmshx(recipKid);
			return this;
		}

		public ProtectedPkiMessageBuilder SetRecipNonce(byte[] recipNonce)
		{
			headerBuilder.ylmsia(recipNonce);
			return this;
		}

		public ProtectedPkiMessageBuilder SetSenderKid(byte[] senderKid)
		{
			headerBuilder.ylmshw(senderKid);
			return this;
		}

		public ProtectedPkiMessageBuilder SetSenderNonce(byte[] senderNonce)
		{
			headerBuilder.ylmshz(senderNonce);
			return this;
		}

		public ProtectedPkiMessageBuilder SetBody(pwwdlp messageBody)
		{
			body = messageBody;
			return this;
		}

		public ProtectedPkiMessageBuilder AddCmpCertificate(pwwbeu certificate)
		{
			extraCerts.Add(certificate);
			return this;
		}

		public pwwcrq Build(pwwbud signatureFactory)
		{
			pwwdlt header = null;
			pwwcxh protection = null;
			pwwbug calculator = signatureFactory.nwtxer();
			// This check runs after the calculator is created but before the header builder is
			// changed, so a rejected factory leaves the header builder untouched.
			if (!(signatureFactory.pemfkf is pwwczp))
			{
				throw new ArgumentException(pwweyr.bddbwd("fxahht|fgou{|skge8m{{8m~i8jozsj{kqext`2I~e|~r", 59385));
			}
			// The algorithm and general infos must reach the header builder before ylmsid builds
			// the header, because the protection covers the built header.
			FinaliseHeader((pwwczp)signatureFactory.pemfkf);
			header = headerBuilder.ylmsid();
			protection = new pwwcxh(CalculateSignature(calculator, header, body));
			return FinaliseMessage(header, protection);
		}

		public pwwcrq Build(pwwbua macFactory)
		{
			pwwdlt header = null;
			pwwcxh protection = null;
			pwwbug calculator = macFactory.hmsrfg();
			// This overload has no type check, so a govhsf value that is not pwwczp fails at the
			// cast with InvalidCastException.
			FinaliseHeader((pwwczp)macFactory.govhsf);
			header = headerBuilder.ylmsid();
			protection = new pwwcxh(CalculateSignature(calculator, header, body));
			return FinaliseMessage(header, protection);
		}

		private void FinaliseHeader(pwwczp algorithm)
		{
			pwwdll[] infos = null;
			int index = 0;
			headerBuilder.ylmshv(algorithm);
			// With no general infos, ylmsic is never called, so the header builder gets no infos
			// array.
			if (generalInfos.Count > 0)
			{
				infos = new pwwdll[generalInfos.Count];
				for (index = 0; index < infos.Length; index++)
				{
					infos[index] = (pwwdll)generalInfos[index];
				}
				headerBuilder.ylmsic(infos);
			}
		}

		private pwwcrq FinaliseMessage(pwwdlt header, pwwcxh protection)
		{
			pwwdlf[] certificates = null;
			int index = 0;
			// Without extra certificates, the three-argument message constructor is used.
			if (extraCerts.Count <= 0)
			{
				return new pwwcrq(new pwwdlv(header, body, protection));
			}
			certificates = new pwwdlf[extraCerts.Count];
			for (index = 0; index < certificates.Length; index++)
			{
				// Each certificate is encoded with yoktfh and parsed back through pwwcwb.ksptwd
				// into a pwwdlf.
				byte[] encoded = ((pwwbeu)extraCerts[index]).yoktfh();
				certificates[index] = pwwdlf.sjbwre(pwwcwb.ksptwd(encoded));
			}
			return new pwwcrq(new pwwdlv(header, body, protection, certificates));
		}

		private byte[] CalculateSignature(pwwbug calculator, pwwdlt header, pwwdlp messageBody)
		{
			// Header goes in first and body second; swapping them changes the encoded bytes that
			// are protected.
			pwwcvx vector = new pwwcvx(new pwwcvw[0]);
			vector.rpkmqq(new pwwcvw[] { header });
			vector.rpkmqq(new pwwcvw[] { messageBody });
			byte[] encoded = new pwwcya(vector).cmklrl();
			calculator.tnjfdu.Write(encoded, 0, encoded.Length);
			// The calculator result may be a pwwcgm, a pwwbtj or a raw byte array; any other type
			// ends in InvalidOperationException.
			object result = calculator.tvovbg();
			if (result is pwwcgm)
			{
				return ((pwwcgm)result).xsbdqh();
			}
			if (result is pwwbtj)
			{
				return ((pwwbtj)result).xsbdqh();
			}
			if (result is byte[])
			{
				return (byte[])result;
			}
			throw new InvalidOperationException(pwweyr.bddbwd("fxahht|fgou{|ak{{k|zuz{sq8kxxu8ghve|8m~i8rm{`hvsghyq`", 61336));
		}
	}
}
