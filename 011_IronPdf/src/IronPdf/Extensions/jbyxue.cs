/*
 * Expands a byte key into per-round masks and rotation amounts, then pushes four 32-bit words
 * through a sequence of rounds built from the base class's pryimf, pryimg and pryimh functions.
 * wnutxr must run before ProcessBlock, because it fills roundMasks and roundRotations, which
 * ProcessBlock only reads. Key expansion first writes two arithmetic progressions into the
 * schedule tables, then loads the key into kappa and repeatedly mixes it with ApplyOctave, saving
 * part of kappa after each pair of octaves as one round's parameters.
 */
using System;
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class jbyxue : jbyxud
	{
		private const int RoundCount = 12;

		private const int BlockSize = 16;

		/// <summary>
		/// Filled by wnutxr from kappa and read by ProcessBlock; each round owns a group of entries
		/// starting at i * jbzaiw.upnwfu(2).
		/// </summary>
		private int[] roundRotations = new int[jbzaiw.upnwfu(101)];

		private uint[] roundMasks = new uint[jbzaiw.upnwfu(101)];

		/// <summary>
		/// Unlike the round tables, these do not depend on the key; wnutxr regenerates the same
		/// sequence on every call.
		/// </summary>
		private int[] scheduleRotations = new int[jbzaiw.upnwfu(183)];

		private uint[] scheduleMasks = new uint[jbzaiw.upnwfu(183)];

		/// <summary>
		/// Working state shared by wnutxr and ApplyOctave; every ApplyOctave call mutates it in
		/// place, so its contents depend on how many octaves have already run.
		/// </summary>
		private uint[] kappa = new uint[jbzaiw.upnwfu(7)];

		public override string ythnse => jbzaiz.upnwfu("", 63303);

		public override void yvcnxl()
		{
		}

		public override int yvcnxj()
		{
			return jbzaiw.upnwfu(37);
		}

		internal override void wnutxr(byte[] vav)
		{
			// Each schedule mask is the previous one plus maskStep, so entry n equals mask + n *
			// maskStep, wrapping modulo 2^32 because uint addition is unchecked by default.
			uint mask = (uint)jbzaiw.upnwfu(765);
			uint maskStep = (uint)jbzaiw.upnwfu(766);
			int rotation = jbzaiw.upnwfu(82);
			int rotationStep = jbzaiw.upnwfu(80);
			for (int octave = jbzaiw.upnwfu(0); octave < jbzaiw.upnwfu(86); octave += jbzaiw.upnwfu(1))
			{
				for (int step = jbzaiw.upnwfu(0); step < jbzaiw.upnwfu(7); step += jbzaiw.upnwfu(1))
				{
					scheduleMasks[octave * jbzaiw.upnwfu(7) + step] = mask;
					mask += maskStep;
					scheduleRotations[octave * jbzaiw.upnwfu(7) + step] = rotation;
					// The AND bounds every rotation by the jbzaiw.upnwfu(93) mask, so the running
					// sum can never leave that range.
					rotation = (rotation + rotationStep) & jbzaiw.upnwfu(93);
				}
			}
			// Key bytes past vav's end stay zero, so a short key reads as trailing zero words; a
			// key longer than this buffer makes CopyTo throw ArgumentException.
			byte[] paddedKey = new byte[jbzaiw.upnwfu(64)];
			vav.CopyTo(paddedKey, jbzaiw.upnwfu(0));
			for (int word = jbzaiw.upnwfu(0); word < jbzaiw.upnwfu(7); word += jbzaiw.upnwfu(1))
			{
				kappa[word] = jbyxfa.xna(paddedKey, word * jbzaiw.upnwfu(2));
			}
			// Each round runs two consecutive octaves of the schedule tables, then snapshots
			// kappa, so later rounds see a key state that has been mixed further.
			for (int i = jbzaiw.upnwfu(0); i < jbzaiw.upnwfu(77); i += jbzaiw.upnwfu(1))
			{
				ApplyOctave(i * jbzaiw.upnwfu(5) * jbzaiw.upnwfu(7));
				ApplyOctave((i * jbzaiw.upnwfu(5) + jbzaiw.upnwfu(1)) * jbzaiw.upnwfu(7));
				int offset = i * jbzaiw.upnwfu(2);
				roundRotations[offset] = (int)kappa[jbzaiw.upnwfu(0)] & jbzaiw.upnwfu(93);
				roundRotations[offset + jbzaiw.upnwfu(1)] = (int)kappa[jbzaiw.upnwfu(5)] & jbzaiw.upnwfu(93);
				roundRotations[offset + jbzaiw.upnwfu(5)] = (int)kappa[jbzaiw.upnwfu(2)] & jbzaiw.upnwfu(93);
				roundRotations[offset + jbzaiw.upnwfu(6)] = (int)kappa[jbzaiw.upnwfu(34)] & jbzaiw.upnwfu(93);
				roundMasks[offset] = kappa[jbzaiw.upnwfu(35)];
				roundMasks[offset + jbzaiw.upnwfu(1)] = kappa[jbzaiw.upnwfu(28)];
				roundMasks[offset + jbzaiw.upnwfu(5)] = kappa[jbzaiw.upnwfu(6)];
				roundMasks[offset + jbzaiw.upnwfu(6)] = kappa[jbzaiw.upnwfu(1)];
			}
		}

		/// <summary>
		/// Each of the eight steps XORs one kappa word with a function of the word changed by the
		/// previous step, so the steps must stay in this order.
		/// </summary>
		private void ApplyOctave(int offset)
		{
			kappa[jbzaiw.upnwfu(34)] ^= pryimf(kappa[jbzaiw.upnwfu(35)], scheduleMasks[offset], scheduleRotations[offset]);
			kappa[jbzaiw.upnwfu(28)] ^= pryimg(kappa[jbzaiw.upnwfu(34)], scheduleMasks[offset + jbzaiw.upnwfu(1)], scheduleRotations[offset + jbzaiw.upnwfu(1)]);
			kappa[jbzaiw.upnwfu(2)] ^= pryimh(kappa[jbzaiw.upnwfu(28)], scheduleMasks[offset + jbzaiw.upnwfu(5)], scheduleRotations[offset + jbzaiw.upnwfu(5)]);
			kappa[jbzaiw.upnwfu(6)] ^= pryimf(kappa[jbzaiw.upnwfu(2)], scheduleMasks[offset + jbzaiw.upnwfu(6)], scheduleRotations[offset + jbzaiw.upnwfu(6)]);
			kappa[jbzaiw.upnwfu(5)] ^= pryimg(kappa[jbzaiw.upnwfu(6)], scheduleMasks[offset + jbzaiw.upnwfu(2)], scheduleRotations[offset + jbzaiw.upnwfu(2)]);
			kappa[jbzaiw.upnwfu(1)] ^= pryimh(kappa[jbzaiw.upnwfu(5)], scheduleMasks[offset + jbzaiw.upnwfu(28)], scheduleRotations[offset + jbzaiw.upnwfu(28)]);
			kappa[jbzaiw.upnwfu(0)] ^= pryimf(kappa[jbzaiw.upnwfu(1)], scheduleMasks[offset + jbzaiw.upnwfu(34)], scheduleRotations[offset + jbzaiw.upnwfu(34)]);
			kappa[jbzaiw.upnwfu(35)] ^= pryimg(kappa[jbzaiw.upnwfu(0)], scheduleMasks[offset + jbzaiw.upnwfu(35)], scheduleRotations[offset + jbzaiw.upnwfu(35)]);
		}

		private void ProcessBlock(uint wordA, uint wordB, uint wordC, uint wordD, uint[] output)
		{
			// The first group of rounds applies its quarter-steps in the order C, B, A, D.
			for (int i = jbzaiw.upnwfu(0); i < jbzaiw.upnwfu(34); i += jbzaiw.upnwfu(1))
			{
				int offset = i * jbzaiw.upnwfu(2);
				wordC ^= jbyxud.pryimf(wordD, roundMasks[offset], roundRotations[offset]);
				wordB ^= jbyxud.pryimg(wordC, roundMasks[offset + jbzaiw.upnwfu(1)], roundRotations[offset + jbzaiw.upnwfu(1)]);
				wordA ^= jbyxud.pryimh(wordB, roundMasks[offset + jbzaiw.upnwfu(5)], roundRotations[offset + jbzaiw.upnwfu(5)]);
				wordD ^= jbyxud.pryimf(wordA, roundMasks[offset + jbzaiw.upnwfu(6)], roundRotations[offset + jbzaiw.upnwfu(6)]);
			}
			// The remaining rounds run the same quarter-steps in reverse order, D, A, B, C, each
			// with the same table entries as its forward form.
			for (int i = jbzaiw.upnwfu(34); i < jbzaiw.upnwfu(77); i += jbzaiw.upnwfu(1))
			{
				int offset = i * jbzaiw.upnwfu(2);
				wordD ^= jbyxud.pryimf(wordA, roundMasks[offset + jbzaiw.upnwfu(6)], roundRotations[offset + jbzaiw.upnwfu(6)]);
				wordA ^= jbyxud.pryimh(wordB, roundMasks[offset + jbzaiw.upnwfu(5)], roundRotations[offset + jbzaiw.upnwfu(5)]);
				wordB ^= jbyxud.pryimg(wordC, roundMasks[offset + jbzaiw.upnwfu(1)], roundRotations[offset + jbzaiw.upnwfu(1)]);
				wordC ^= jbyxud.pryimf(wordD, roundMasks[offset], roundRotations[offset]);
			}
			// output needs at least as many slots as the largest index written here, or the
			// assignment throws.
			output[jbzaiw.upnwfu(0)] = wordA;
			output[jbzaiw.upnwfu(1)] = wordB;
			output[jbzaiw.upnwfu(5)] = wordC;
			output[jbzaiw.upnwfu(6)] = wordD;
		}
	}
}
