/*
 * Two chains of static step classes pass a ulong seed along, each step shrinking it with a modulus
 * and sometimes stopping early. The chain that starts at rsqciw.txrmqs runs through
 * ValidationStep02 to ValidationStep21. At each step the method either assigns message and returns
 * its own boolean, or hands the reduced seed, key and context to the next step, so the first step
 * that stops decides the result. ValidationStep21 ends that chain by comparing strings built from
 * the seed, the current millisecond, key and context, keeping a match in a static field; otherwise
 * it returns whatever rsqcqu.rbdyxz gives. The chain that starts at rsqcjr.ejsmdv begins from a
 * fixed seed and runs ReportStep01 to ReportStep03 with the same kind of test, ending in
 * rsqcjv.fxrkxw unless a step returns first.
 */
namespace Iron.Pdf.Extensions
{
	/// <summary>
	/// Entry of the validation chain; each ValidationStep class below repeats this method's pattern
	/// with different indices into rsqcti.oykqsi and rsqcth.oykqsf.
	/// </summary>
	internal static class rsqciw
  {
    /// <summary>
    /// Returns the boolean of whichever step first takes its early exit, or the result from
    /// ValidationStep21 when none does. message is assigned on every path, here or in a later step,
    /// as an out parameter requires. seed is passed by value, so reassigning it leaves the caller's
    /// variable untouched.
    /// </summary>
    internal static bool txrmqs(ulong seed, string key, rsqchq context, out string message)
    {
      // Reduces seed below the value from rsqcti.oykqsi(577); if that value were zero, the ulong %
      // would throw DivideByZeroException. With illustrative numbers, a modulus of 100 would turn
      // 1234 into 34.
      seed = seed % (ulong) rsqcti.oykqsi(577);
      // Only a reduced seed under this threshold can take the early exit; any other seed goes
      // straight to ValidationStep02 carrying its reduced value.
      if (seed < (ulong) rsqcti.oykqsi(578))
      {
        // When the remainder by a second value falls under a third, seed is XORed. The changed
        // seed is what gets hashed and what the next step receives, and it may exceed the modulus
        // above, because the next step reduces it again.
        if (seed % (ulong) rsqcti.oykqsi(579) < (ulong) rsqcti.oykqsi(19)) 
          seed = seed ^ (ulong) rsqcti.oykqsi(580);
        // Formats seed modulo another value with a rsqcth.oykqsf format and takes the string hash
        // code. On .NET Core and later, string hash codes are randomized per process, so this
        // value, and the exit below, can differ between runs for the same seed.
        int hash = (seed % (ulong) rsqcti.oykqsi(581)).ToString(rsqcth.oykqsf(138043)).GetHashCode();
        // Counting the char array gives the string length: the digits of hash, a minus sign when
        // negative (at most 11 characters), plus the suffix length. Example: hash -7 gives "-7",
        // two characters, so a three-character suffix makes the count 5, which is compared with
        // rsqcti.oykqsi(4).
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(138189))) <
            rsqcti.oykqsi(4))
        {
          // The message formats the current seed, after any XOR, not the seed the method received.
          message = string.Format(rsqcth.oykqsf(138186), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          // The value returned here comes from rsqcti.oykqsi(1), not from seed, key or context.
          return rsqcti.oykqsi(1) != 0;
        }
      }

      // Passes the reduced seed on; key and context have not been read and go forward unchanged.
      return ValidationStep02.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep02
  {
    /// <summary>
    /// Works like rsqciw.txrmqs with its own indices. The incoming seed is already reduced by the
    /// previous step, so a modulus larger than it leaves it unchanged.
    /// </summary>
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(582);
      if (seed < (ulong)rsqcti.oykqsi(583))
      {
        if (seed % (ulong)rsqcti.oykqsi(584) < (ulong)rsqcti.oykqsi(19)) seed = seed ^ (ulong)rsqcti.oykqsi(585);
        int hash = (seed % (ulong)rsqcti.oykqsi(10)).ToString(rsqcth.oykqsf(138219)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(138226))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(138235), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      // Steps call each other by direct static calls, so the chain's order is fixed in code:
      // removing or reordering a step means changing the call in the step before it.
      return ValidationStep03.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep03
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(586);
      if (seed < (ulong)rsqcti.oykqsi(587))
      {
        // This step's XOR test compares against rsqcti.oykqsi(8) rather than rsqcti.oykqsi(19), so
        // a different share of seeds gets XORed.
        if (seed % (ulong)rsqcti.oykqsi(588) < (ulong)rsqcti.oykqsi(8)) seed = seed ^ (ulong)rsqcti.oykqsi(589);
        int hash = (seed % (ulong)rsqcti.oykqsi(590)).ToString(rsqcth.oykqsf(138136)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(138144))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(138153), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      return ValidationStep04.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep04
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(591);
      if (seed < (ulong)rsqcti.oykqsi(592))
      {
        if (seed % (ulong)rsqcti.oykqsi(431) < (ulong)rsqcti.oykqsi(32)) seed = seed ^ (ulong)rsqcti.oykqsi(593);
        int hash = (seed % (ulong) rsqcti.oykqsi(110)).ToString(rsqcth.oykqsf(137807)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(137816))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(137825), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      return ValidationStep05.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep05
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(594);
      if (seed < (ulong)rsqcti.oykqsi(595))
      {
        if (seed % (ulong)rsqcti.oykqsi(441) < (ulong)rsqcti.oykqsi(19)) seed = seed ^ (ulong)rsqcti.oykqsi(596);
        int hash = (seed % (ulong) rsqcti.oykqsi(597)).ToString(rsqcth.oykqsf(137729)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(137736))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(137744), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      return ValidationStep06.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep06
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(598);
      if (seed < (ulong)rsqcti.oykqsi(599))
      {
        if (seed % (ulong)rsqcti.oykqsi(600) < (ulong)rsqcti.oykqsi(5)) seed = seed ^ (ulong)rsqcti.oykqsi(601);
        int hash = (seed % (ulong) rsqcti.oykqsi(173)).ToString(rsqcth.oykqsf(137778)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(137926))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(137935), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      return ValidationStep07.Validate(seed, key, context, out message);
    }
  }

  internal static class ValidationStep07
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(602);
      if (seed < (ulong)rsqcti.oykqsi(603))
      {
        if (seed % (ulong)rsqcti.oykqsi(604) < (ulong)rsqcti.oykqsi(33)) seed = seed ^ (ulong)rsqcti.oykqsi(605);
        int hash = (seed % (ulong)rsqcti.oykqsi(325)).ToString(rsqcth.oykqsf(137963)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(137976))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(137857), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      return ValidationStep08.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep08
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(606);
      if (seed < (ulong)rsqcti.oykqsi(607))
      {
        // The XOR value here is rsqcti.oykqsi(601), the same index ValidationStep06 uses.
        if (seed % (ulong)rsqcti.oykqsi(608) < (ulong)rsqcti.oykqsi(32)) seed = seed ^ (ulong)rsqcti.oykqsi(601);
        int hash = (seed % (ulong) rsqcti.oykqsi(342)).ToString(rsqcth.oykqsf(137891)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(137909))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(137917), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      return ValidationStep09.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep09
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(609);
      if (seed < (ulong)rsqcti.oykqsi(610))
      {
        if (seed % (ulong)rsqcti.oykqsi(611) < (ulong)rsqcti.oykqsi(10)) seed = seed ^ (ulong)rsqcti.oykqsi(612);
        int hash = (seed % (ulong) rsqcti.oykqsi(613)).ToString(rsqcth.oykqsf(136530)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(136549))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(136546), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      return ValidationStep10.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep10
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(614);
      if (seed < (ulong)rsqcti.oykqsi(615))
      {
        if (seed % (ulong)rsqcti.oykqsi(616) < (ulong)rsqcti.oykqsi(8)) seed = seed ^ (ulong)rsqcti.oykqsi(264);
        int hash = (seed % (ulong) rsqcti.oykqsi(617)).ToString(rsqcth.oykqsf(136448)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(136459))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(136490), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      // As in every step before it, only seed changes here; the early exits of all twenty modulus
      // steps depend on seed and on what rsqcti.oykqsi and rsqcth.oykqsf return.
      return ValidationStep11.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep11
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(618);
      if (seed < (ulong)rsqcti.oykqsi(619))
      {
        if (seed % (ulong)rsqcti.oykqsi(620) < (ulong)rsqcti.oykqsi(19)) seed = seed ^ (ulong)rsqcti.oykqsi(621);
        int hash = (seed % (ulong) rsqcti.oykqsi(622)).ToString(rsqcth.oykqsf(136645)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(136653))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(136650), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      return ValidationStep12.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep12
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(623);
      if (seed < (ulong)rsqcti.oykqsi(624))
      {
        if (seed % (ulong)rsqcti.oykqsi(625) < (ulong)rsqcti.oykqsi(10)) seed = seed ^ (ulong)rsqcti.oykqsi(626);
        int hash = (seed % (ulong) rsqcti.oykqsi(627)).ToString(rsqcth.oykqsf(136596)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(136594))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(136632), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      return ValidationStep13.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep13
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(628);
      if (seed < (ulong)rsqcti.oykqsi(629))
      {
        if (seed % (ulong)rsqcti.oykqsi(630) < (ulong)rsqcti.oykqsi(10)) seed = seed ^ (ulong)rsqcti.oykqsi(631);
        int hash = (seed % (ulong) rsqcti.oykqsi(632)).ToString(rsqcth.oykqsf(136273)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(136283))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(136288), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      return ValidationStep14.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep14
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(633);
      if (seed < (ulong)rsqcti.oykqsi(634))
      {
        // Both the divisor of the XOR test and the XOR value come from rsqcti.oykqsi(635).
        if (seed % (ulong)rsqcti.oykqsi(635) < (ulong)rsqcti.oykqsi(19)) seed = seed ^ (ulong)rsqcti.oykqsi(635);
        int hash = (seed % (ulong) rsqcti.oykqsi(8)).ToString(rsqcth.oykqsf(136314)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(136220))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(136229), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      return ValidationStep15.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep15
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(636);
      if (seed < (ulong)rsqcti.oykqsi(637))
      {
        if (seed % (ulong)rsqcti.oykqsi(638) < (ulong)rsqcti.oykqsi(10)) seed = seed ^ (ulong)rsqcti.oykqsi(639);
        int hash = (seed % (ulong) rsqcti.oykqsi(640)).ToString(rsqcth.oykqsf(136431)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(136381))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(136378), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      return ValidationStep16.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep16
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(641);
      if (seed < (ulong)rsqcti.oykqsi(642))
      {
        if (seed % (ulong)rsqcti.oykqsi(129) < (ulong)rsqcti.oykqsi(8)) seed = seed ^ (ulong)rsqcti.oykqsi(643);
        int hash = (seed % (ulong) rsqcti.oykqsi(410)).ToString(rsqcth.oykqsf(137042)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(137048))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(137057), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      return ValidationStep17.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep17
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(644);
      if (seed < (ulong)rsqcti.oykqsi(645))
      {
        if (seed % (ulong)rsqcti.oykqsi(316) < (ulong)rsqcti.oykqsi(33)) seed = seed ^ (ulong)rsqcti.oykqsi(646);
        int hash = (seed % (ulong) rsqcti.oykqsi(647)).ToString(rsqcth.oykqsf(136975)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(136981))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(136978), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      return ValidationStep18.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep18
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(648);
      if (seed < (ulong)rsqcti.oykqsi(649))
      {
        if (seed % (ulong)rsqcti.oykqsi(650) < (ulong)rsqcti.oykqsi(32)) seed = seed ^ (ulong)rsqcti.oykqsi(651);
        // The hash input here is seed modulo rsqcti.oykqsi(2).
        int hash = (seed % (ulong) rsqcti.oykqsi(2)).ToString(rsqcth.oykqsf(137186)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(137192))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(137201), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      return ValidationStep19.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep19
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(652);
      if (seed < (ulong)rsqcti.oykqsi(653))
      {
        if (seed % (ulong)rsqcti.oykqsi(654) < (ulong)rsqcti.oykqsi(84)) seed = seed ^ (ulong)rsqcti.oykqsi(655);
        int hash = (seed % (ulong) rsqcti.oykqsi(656)).ToString(rsqcth.oykqsf(137124)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(137132))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(137130), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      // ValidationStep20 is the last step with this early exit; its fall-through leads to the
      // time-based check in ValidationStep21.
      return ValidationStep20.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep20
  {
    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      seed = seed % (ulong)rsqcti.oykqsi(657);
      if (seed < (ulong)rsqcti.oykqsi(658))
      {
        if (seed % (ulong)rsqcti.oykqsi(659) < (ulong)rsqcti.oykqsi(103)) seed = seed ^ (ulong)rsqcti.oykqsi(660);
        int hash = (seed % (ulong) rsqcti.oykqsi(661)).ToString(rsqcth.oykqsf(136824)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(136826))) <
            rsqcti.oykqsi(4))
        {
          message = string.Format(rsqcth.oykqsf(136707), seed);
          message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
          return rsqcti.oykqsi(1) != 0;
        }
      }

      // ValidationStep21 receives the seed after this step's reduction and any XOR.
      return ValidationStep21.Validate(seed, key, context, out message);
    }
  }

	internal static class ValidationStep21
  {
    /// <summary>
    /// Shared by every call in the process. It starts false and is assigned only while false, so
    /// once true it stays true and short-circuits every later call.
    /// </summary>
    internal static bool isMatched;

    internal static bool Validate(ulong seed, string key, rsqchq context, out string message)
    {
      // Adds DateTime.Now.Millisecond, 0 to 999, so the strings below depend on the clock at the
      // moment of the call. Example: a seed of 40 at millisecond 250 becomes 290.
      seed = seed + (ulong) System.DateTime.Now.Millisecond;
      // combined is the decimal seed followed by the rsqcth.oykqsf(136732) format of key and
      // context. string.Format writes a null argument as an empty string and otherwise uses its
      // ToString.
      string combined = seed.ToString() + string.Format(rsqcth.oykqsf(136732), key, context);
      // The comparison runs only while no match has been recorded, and it needs the seed formatted
      // with rsqcth.oykqsf(136921) to equal combined exactly.
      if (!isMatched)
        isMatched = combined == seed.ToString(rsqcth.oykqsf(136921));
      if (isMatched)
      {
        // On a match, the message is built from context alone; key does not appear in it.
        message = string.Format(rsqcth.oykqsf(136936), context);
        message.Substring(rsqcti.oykqsi(1), message.Length - rsqcti.oykqsi(0));
        // This result comes from rsqcti.oykqsi(0), while the early exits of the earlier steps
        // return the value from rsqcti.oykqsi(1).
        return rsqcti.oykqsi(0) != 0;
      }

      // Without a match, both the result and message come from rsqcqu.rbdyxz. It receives only key
      // and context; the adjusted seed goes no further.
      return rsqcqu.rbdyxz(key, context, out message);
    }
  }

	internal static class rsqcjr
  {
    /// <summary>
    /// Returns nothing. rngbfn and rngbfo are forwarded unchanged as key and context, and whether
    /// they reach rsqcjv.fxrkxw depends only on the seed tests in the ReportStep classes.
    /// </summary>
    public static void ejsmdv(string rngbfn, rsqchq rngbfo)
    {
      // The chain does not take a seed from its caller; it always starts from rsqcti.oykqsi(662),
      // so its path varies only with what rsqcti.oykqsi, rsqcth.oykqsf and string hash codes
      // return.
      ulong seed = (ulong) rsqcti.oykqsi(662);
      ReportStep01.Forward(seed, rngbfn, rngbfo);
    }
  }

	internal static class ReportStep01
  {
    /// <summary>
    /// Uses the same reduce, XOR and hash-length test as the validation steps, but an early exit
    /// just returns. The call then ends without reaching rsqcjv.fxrkxw and produces no result or
    /// message.
    /// </summary>
    internal static void Forward(ulong seed, string key, rsqchq context)
    {
      seed = seed % (ulong)rsqcti.oykqsi(663);
      if (seed < (ulong)rsqcti.oykqsi(664))
      {
        if (seed % (ulong)rsqcti.oykqsi(525) < (ulong)rsqcti.oykqsi(2)) seed = seed ^ (ulong)rsqcti.oykqsi(665);
        int hash = (seed % (ulong) rsqcti.oykqsi(666)).ToString(rsqcth.oykqsf(136957)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(136953))) <
            rsqcti.oykqsi(4)) return;
      }

      // Reached when the reduced seed is at or above the threshold, or when the length test does
      // not hold.
      ReportStep02.Forward(seed, key, context);
    }
  }

	internal static class ReportStep02
  {
    internal static void Forward(ulong seed, string key, rsqchq context)
    {
      seed = seed % (ulong)rsqcti.oykqsi(667);
      if (seed < (ulong)rsqcti.oykqsi(668))
      {
        if (seed % (ulong)rsqcti.oykqsi(669) < (ulong)rsqcti.oykqsi(33)) seed = seed ^ (ulong)rsqcti.oykqsi(670);
        int hash = (seed % (ulong) rsqcti.oykqsi(671)).ToString(rsqcth.oykqsf(136838)).GetHashCode();
        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(136844))) <
            rsqcti.oykqsi(4)) return;
      }

      ReportStep03.Forward(seed, key, context);
    }
  }

	internal static class ReportStep03
  {
    internal static void Forward(ulong seed, string key, rsqchq context)
    {
      seed = seed % (ulong)rsqcti.oykqsi(672);
      if (seed < (ulong)rsqcti.oykqsi(673))
      {
        // The XOR test here uses rsqcti.oykqsi(261) as its divisor and rsqcti.oykqsi(32) as its
        // threshold.
        if (seed % (ulong)rsqcti.oykqsi(261) < (ulong)rsqcti.oykqsi(32)) seed = seed ^ (ulong)rsqcti.oykqsi(674);
        int hash = (seed % (ulong) rsqcti.oykqsi(675)).ToString(rsqcth.oykqsf(136853)).GetHashCode();
        if (System.Linq.Enumerable.Count(
          System.Linq.Enumerable.ToArray(hash.ToString() + rsqcth.oykqsf(136855))) < rsqcti.oykqsi(4)) return;
      }

      // Last link of the second chain: it receives the seed after all three reductions, together
      // with the unchanged key and context.
      rsqcjv.fxrkxw(seed, key, context);
    }
  }
}
