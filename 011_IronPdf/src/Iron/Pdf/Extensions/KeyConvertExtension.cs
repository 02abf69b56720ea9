/*
 * Passes a ulong seed, a key string and a ProductKind down two chains of static classes, and each
 * link hands its own reduced seed to the next. In the validation chain, a step reduces the seed
 * modulo a table value, may XOR it, and hashes its formatted remainder. It then either returns
 * early with a formatted message or defers to the next step. ValidationStep13 mixes in the clock,
 * checks a static flag, and otherwise leaves the decision to KeyValidator.Validate.
 * RegistrationEntry.Register seeds a second chain of void steps that follow the same pattern and
 * end at RegistrationStep15.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
  /// <summary>
  /// First link of the validation chain. Its result is either its own early result or whatever
  /// ValidationStep2 and the later steps return.
  /// </summary>
  internal static class ValidationStep1 {
    /// <summary>
    /// seed is a value parameter, so each reduction changes only this step's copy, which is then
    /// passed on. The out parameter message is assigned on every path, either here or by a later
    /// step.
    /// </summary>
    internal static bool TryValidate(ulong seed, string key, ProductKind product, out string message) {
      // The double cast sign-extends a negative table value before it becomes unsigned. For
      // example, -1 becomes 18446744073709551615, and reducing modulo that leaves any smaller seed
      // unchanged. A table value of zero would make % throw DivideByZeroException.
      seed %= (ulong)(long)NumberTable.Get(613);
      if (seed < (ulong)(long)NumberTable.Get(614)) {
        // The XOR below runs only when the seed's remainder by one table value falls under another
        // table value. Otherwise the seed moves on as reduced by the line above.
        if (seed % (ulong)(long)NumberTable.Get(615) < (ulong)(long)NumberTable.Get(47)) {
          // Here the table value is cast straight to ulong, so a negative entry would set the high
          // bits and leave a large seed. The next step's modulo brings it back down.
          seed ^= ( ulong )NumberTable.Get(616);
        }
        // The text depends only on the reduced seed and a table format string, so equal seeds give
        // equal text within one process.
        var text = (seed % (ulong)(long)NumberTable.Get(617)).ToString(StringTable.Get(135604));
        // On .NET Core and later, string hash codes are randomized per process. The same text can
        // therefore give a different hash, and a different digit count below, from one run to the
        // next.
        var hash = text.GetHashCode();
        // Counts the characters of the hash's decimal form, including a leading minus sign, plus
        // the appended table string. For example, a hash of -12345 contributes 6 characters before
        // the suffix. Count() comes from System.Linq over the char array.
        if ((hash.ToString() + StringTable.Get(135606)).ToCharArray().Count() < NumberTable.Get(5)) {
          // The message embeds the seed as it stands after the reduction and any XOR, not the
          // caller's original value.
          message = string.Format(StringTable.Get(135631), seed);
          message.Substring(NumberTable.Get(1), message.Length - NumberTable.Get(0));
          // The result comes from a table entry rather than from the key. When this branch is
          // taken, no later step and no KeyValidator call takes part.
          return NumberTable.Get(1) != 0;
        }
      }
      // Reached when the seed is at or above the bound, or when the length test fails. The changed
      // seed, the key and the product are forwarded as they are.
      return ValidationStep2.TryValidate(seed, key, product, out message);
    }
  }
  /// <summary>
  /// Second link, the same pattern with its own table entries. It reduces the seed already reduced
  /// by ValidationStep1.
  /// </summary>
  internal static class ValidationStep2 {
    internal static bool TryValidate(ulong seed, string key, ProductKind product, out string message) {
      // A seed already below this modulus passes through unchanged, so consecutive reductions can
      // leave the value as it was.
      seed %= (ulong)(long)NumberTable.Get(618);
      if (seed < (ulong)(long)NumberTable.Get(619)) {
        if (seed % (ulong)(long)NumberTable.Get(620) < (ulong)(long)NumberTable.Get(38)) {
          seed ^= ( ulong )NumberTable.Get(239);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(621)).ToString(StringTable.Get(135646));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135632)).ToCharArray().Count() < NumberTable.Get(5)) {
          message = string.Format(StringTable.Get(135657), seed);
          message.Substring(NumberTable.Get(1), message.Length - NumberTable.Get(0));
          return NumberTable.Get(1) != 0;
        }
      }
      // Falls through to ValidationStep3 with the seed as reduced here.
      return ValidationStep3.TryValidate(seed, key, product, out message);
    }
  }
  /// <summary>
  /// Third link. Its XOR threshold uses a different table entry from the previous two steps.
  /// </summary>
  internal static class ValidationStep3 {
    internal static bool TryValidate(ulong seed, string key, ProductKind product, out string message) {
      seed %= (ulong)(long)NumberTable.Get(622);
      if (seed < (ulong)(long)NumberTable.Get(623)) {
        if (seed % (ulong)(long)NumberTable.Get(624) < (ulong)(long)NumberTable.Get(62)) {
          seed ^= ( ulong )NumberTable.Get(625);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(626)).ToString(StringTable.Get(135672));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135674)).ToCharArray().Count() < NumberTable.Get(5)) {
          message = string.Format(StringTable.Get(135667), seed);
          message.Substring(NumberTable.Get(1), message.Length - NumberTable.Get(0));
          return NumberTable.Get(1) != 0;
        }
      }
      // Hands the reduced seed to ValidationStep4.
      return ValidationStep4.TryValidate(seed, key, product, out message);
    }
  }
  /// <summary>
  /// Fourth link, with the same shape of bound test, optional XOR, hash-length test and early
  /// return.
  /// </summary>
  internal static class ValidationStep4 {
    internal static bool TryValidate(ulong seed, string key, ProductKind product, out string message) {
      seed %= (ulong)(long)NumberTable.Get(627);
      if (seed < (ulong)(long)NumberTable.Get(628)) {
        if (seed % (ulong)(long)NumberTable.Get(629) < (ulong)(long)NumberTable.Get(47)) {
          seed ^= ( ulong )NumberTable.Get(630);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(463)).ToString(StringTable.Get(135426));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135428)).ToCharArray().Count() < NumberTable.Get(5)) {
          message = string.Format(StringTable.Get(135453), seed);
          message.Substring(NumberTable.Get(1), message.Length - NumberTable.Get(0));
          return NumberTable.Get(1) != 0;
        }
      }
      // Hands the reduced seed to ValidationStep5.
      return ValidationStep5.TryValidate(seed, key, product, out message);
    }
  }
  /// <summary>
  /// Fifth link. Every value it uses is read from NumberTable and StringTable at call time.
  /// </summary>
  internal static class ValidationStep5 {
    internal static bool TryValidate(ulong seed, string key, ProductKind product, out string message) {
      seed %= (ulong)(long)NumberTable.Get(631);
      if (seed < (ulong)(long)NumberTable.Get(632)) {
        if (seed % (ulong)(long)NumberTable.Get(633) < (ulong)(long)NumberTable.Get(47)) {
          seed ^= ( ulong )NumberTable.Get(634);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(474)).ToString(StringTable.Get(135468));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135470)).ToCharArray().Count() < NumberTable.Get(5)) {
          message = string.Format(StringTable.Get(135463), seed);
          message.Substring(NumberTable.Get(1), message.Length - NumberTable.Get(0));
          return NumberTable.Get(1) != 0;
        }
      }
      // Hands the reduced seed to ValidationStep6.
      return ValidationStep6.TryValidate(seed, key, product, out message);
    }
  }
  /// <summary>
  /// Sixth link. The same table entry serves as the XOR threshold and as the modulus for the
  /// formatted text.
  /// </summary>
  internal static class ValidationStep6 {
    internal static bool TryValidate(ulong seed, string key, ProductKind product, out string message) {
      seed %= (ulong)(long)NumberTable.Get(635);
      if (seed < (ulong)(long)NumberTable.Get(636)) {
        if (seed % (ulong)(long)NumberTable.Get(322) < (ulong)(long)NumberTable.Get(38)) {
          seed ^= ( ulong )NumberTable.Get(637);
        }
        // Because the modulus matches the XOR threshold above, the formatted remainder is always
        // below that threshold.
        var text = (seed % (ulong)(long)NumberTable.Get(38)).ToString(StringTable.Get(135478));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135496)).ToCharArray().Count() < NumberTable.Get(5)) {
          message = string.Format(StringTable.Get(135489), seed);
          message.Substring(NumberTable.Get(1), message.Length - NumberTable.Get(0));
          return NumberTable.Get(1) != 0;
        }
      }
      // Hands the reduced seed to ValidationStep7.
      return ValidationStep7.TryValidate(seed, key, product, out message);
    }
  }
  /// <summary>
  /// Seventh link, following the same reduction and early-return pattern.
  /// </summary>
  internal static class ValidationStep7 {
    internal static bool TryValidate(ulong seed, string key, ProductKind product, out string message) {
      seed %= (ulong)(long)NumberTable.Get(638);
      if (seed < (ulong)(long)NumberTable.Get(639)) {
        if (seed % (ulong)(long)NumberTable.Get(640) < (ulong)(long)NumberTable.Get(47)) {
          seed ^= ( ulong )NumberTable.Get(641);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(472)).ToString(StringTable.Get(135504));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135506)).ToCharArray().Count() < NumberTable.Get(5)) {
          message = string.Format(StringTable.Get(135531), seed);
          message.Substring(NumberTable.Get(1), message.Length - NumberTable.Get(0));
          return NumberTable.Get(1) != 0;
        }
      }
      // Hands the reduced seed to ValidationStep8.
      return ValidationStep8.TryValidate(seed, key, product, out message);
    }
  }
  /// <summary>
  /// Eighth link, with its own modulus, bound, threshold and XOR mask.
  /// </summary>
  internal static class ValidationStep8 {
    internal static bool TryValidate(ulong seed, string key, ProductKind product, out string message) {
      seed %= (ulong)(long)NumberTable.Get(642);
      if (seed < (ulong)(long)NumberTable.Get(643)) {
        if (seed % (ulong)(long)NumberTable.Get(23) < (ulong)(long)NumberTable.Get(38)) {
          seed ^= ( ulong )NumberTable.Get(644);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(380)).ToString(StringTable.Get(135547));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135549)).ToCharArray().Count() < NumberTable.Get(5)) {
          message = string.Format(StringTable.Get(135538), seed);
          message.Substring(NumberTable.Get(1), message.Length - NumberTable.Get(0));
          return NumberTable.Get(1) != 0;
        }
      }
      // Hands the reduced seed to ValidationStep9.
      return ValidationStep9.TryValidate(seed, key, product, out message);
    }
  }
  /// <summary>
  /// Ninth link, following the same reduction and early-return pattern.
  /// </summary>
  internal static class ValidationStep9 {
    internal static bool TryValidate(ulong seed, string key, ProductKind product, out string message) {
      seed %= (ulong)(long)NumberTable.Get(645);
      if (seed < (ulong)(long)NumberTable.Get(646)) {
        if (seed % (ulong)(long)NumberTable.Get(286) < (ulong)(long)NumberTable.Get(47)) {
          seed ^= ( ulong )NumberTable.Get(647);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(648)).ToString(StringTable.Get(135301));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135303)).ToCharArray().Count() < NumberTable.Get(5)) {
          message = string.Format(StringTable.Get(135324), seed);
          message.Substring(NumberTable.Get(1), message.Length - NumberTable.Get(0));
          return NumberTable.Get(1) != 0;
        }
      }
      // Hands the reduced seed to ValidationStep10.
      return ValidationStep10.TryValidate(seed, key, product, out message);
    }
  }
  /// <summary>
  /// Tenth link. Its formatted text uses the seed modulo NumberTable.Get(2).
  /// </summary>
  internal static class ValidationStep10 {
    internal static bool TryValidate(ulong seed, string key, ProductKind product, out string message) {
      seed %= (ulong)(long)NumberTable.Get(649);
      if (seed < (ulong)(long)NumberTable.Get(650)) {
        if (seed % (ulong)(long)NumberTable.Get(651) < (ulong)(long)NumberTable.Get(39)) {
          seed ^= ( ulong )NumberTable.Get(652);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(2)).ToString(StringTable.Get(135343));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135329)).ToCharArray().Count() < NumberTable.Get(5)) {
          message = string.Format(StringTable.Get(135334), seed);
          message.Substring(NumberTable.Get(1), message.Length - NumberTable.Get(0));
          return NumberTable.Get(1) != 0;
        }
      }
      // Hands the reduced seed to ValidationStep11.
      return ValidationStep11.TryValidate(seed, key, product, out message);
    }
  }
  /// <summary>
  /// Eleventh link, following the same reduction and early-return pattern.
  /// </summary>
  internal static class ValidationStep11 {
    internal static bool TryValidate(ulong seed, string key, ProductKind product, out string message) {
      seed %= (ulong)(long)NumberTable.Get(653);
      if (seed < (ulong)(long)NumberTable.Get(654)) {
        if (seed % (ulong)(long)NumberTable.Get(655) < (ulong)(long)NumberTable.Get(28)) {
          seed ^= ( ulong )NumberTable.Get(656);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(657)).ToString(StringTable.Get(135369));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135371)).ToCharArray().Count() < NumberTable.Get(5)) {
          message = string.Format(StringTable.Get(135361), seed);
          message.Substring(NumberTable.Get(1), message.Length - NumberTable.Get(0));
          return NumberTable.Get(1) != 0;
        }
      }
      // Hands the reduced seed to ValidationStep12.
      return ValidationStep12.TryValidate(seed, key, product, out message);
    }
  }
  /// <summary>
  /// Twelfth and last link that reduces the seed. It is the last chance for a table-driven early
  /// return before ValidationStep13.
  /// </summary>
  internal static class ValidationStep12 {
    internal static bool TryValidate(ulong seed, string key, ProductKind product, out string message) {
      seed %= (ulong)(long)NumberTable.Get(658);
      if (seed < (ulong)(long)NumberTable.Get(659)) {
        if (seed % (ulong)(long)NumberTable.Get(660) < (ulong)(long)NumberTable.Get(41)) {
          seed ^= ( ulong )NumberTable.Get(661);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(662)).ToString(StringTable.Get(135376));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135378)).ToCharArray().Count() < NumberTable.Get(5)) {
          message = string.Format(StringTable.Get(135403), seed);
          message.Substring(NumberTable.Get(1), message.Length - NumberTable.Get(0));
          return NumberTable.Get(1) != 0;
        }
      }
      // Hands the seed to ValidationStep13, which adds to it instead of reducing it.
      return ValidationStep13.TryValidate(seed, key, product, out message);
    }
  }
  /// <summary>
  /// Final validation link. It mixes in the clock and either returns a fixed result or delegates to
  /// KeyValidator.
  /// </summary>
  internal static class ValidationStep13 {
    /// <summary>
    /// Static and shared by every caller in the process. Nothing shown here resets it, so once set
    /// it stays set, and every later call takes the early return below.
    /// </summary>
    internal static bool shortCircuit;

    internal static bool TryValidate(ulong seed, string key, ProductKind product, out string message) {
      // DateTime.Now.Millisecond lies between 0 and 999. For example, a seed of 500 at millisecond
      // 250 becomes 750. Unchecked ulong addition would wrap on overflow.
      seed += (ulong)(DateTime.Now.Millisecond);
      // The text begins with the seed's digits and then appends the key and product formatted
      // through a table string.
      var text = seed.ToString() + string.Format(StringTable.Get(135418), key, product);
      // The comparison runs only while the flag is unset, so a single match decides every later
      // call.
      if (!shortCircuit) {
        // Compares the combined text with the seed formatted through another table string.
        shortCircuit = text == seed.ToString(StringTable.Get(135180));
      }
      if (shortCircuit) {
        // Only the product is embedded in this message, not the key or the seed.
        message = string.Format(StringTable.Get(135182), product);
        message.Substring(NumberTable.Get(1), message.Length - NumberTable.Get(0));
        // Reads NumberTable.Get(0), where the earlier steps read NumberTable.Get(1), so this early
        // return can carry a different result.
        return NumberTable.Get(0) != 0;
      }

      // Reached only while the flag is unset. KeyValidator.Validate then supplies both the
      // returned result and the message.
      return KeyValidator.Validate(key, product, out message);
    }
  }
  /// <summary>
  /// Entry point of the registration chain. It takes no seed from the caller.
  /// </summary>
  internal static class RegistrationEntry {
    public static void Register(string key, ProductKind product) {
      // The starting seed comes from a fixed table entry. The reductions therefore follow the same
      // path on every call, and only the randomized hash-length tests can vary between processes.
      ulong seed = ( ulong )NumberTable.Get(663);
      // Registration steps return nothing. Any work beyond the chain happens only where it reaches
      // its end.
      RegistrationStep1.Run(seed, key, product);
    }
  }
  /// <summary>
  /// First registration link. It mirrors the validation pattern but ends silently instead of
  /// producing a message.
  /// </summary>
  internal static class RegistrationStep1 {
    internal static void Run(ulong seed, string key, ProductKind product) {
      // The same modulo reduction applies, so a zero table value would throw DivideByZeroException
      // here as well.
      seed %= (ulong)(long)NumberTable.Get(664);
      if (seed < (ulong)(long)NumberTable.Get(665)) {
        if (seed % (ulong)(long)NumberTable.Get(532) < (ulong)(long)NumberTable.Get(2)) {
          seed ^= ( ulong )NumberTable.Get(666);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(445)).ToString(StringTable.Get(135195));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135197)).ToCharArray().Count() < NumberTable.Get(5)) {
          // An early return ends the whole registration chain for this call, and no later step
          // runs.
          return;
        }
      }
      // Hands the reduced seed, the key and the product to RegistrationStep2.
      RegistrationStep2.Run(seed, key, product);
    }
  }
  /// <summary>
  /// Second registration link, with its own table entries.
  /// </summary>
  internal static class RegistrationStep2 {
    internal static void Run(ulong seed, string key, ProductKind product) {
      seed %= (ulong)(long)NumberTable.Get(667);
      if (seed < (ulong)(long)NumberTable.Get(668)) {
        if (seed % (ulong)(long)NumberTable.Get(669) < (ulong)(long)NumberTable.Get(29)) {
          seed ^= ( ulong )NumberTable.Get(670);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(671)).ToString(StringTable.Get(135186));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135188)).ToCharArray().Count() < NumberTable.Get(5)) {
          return;
        }
      }
      // Hands the reduced seed to RegistrationStep3.
      RegistrationStep3.Run(seed, key, product);
    }
  }
  /// <summary>
  /// Third registration link, following the same bound, XOR and hash-length pattern.
  /// </summary>
  internal static class RegistrationStep3 {
    internal static void Run(ulong seed, string key, ProductKind product) {
      seed %= (ulong)(long)NumberTable.Get(672);
      if (seed < (ulong)(long)NumberTable.Get(673)) {
        if (seed % (ulong)(long)NumberTable.Get(236) < (ulong)(long)NumberTable.Get(39)) {
          seed ^= ( ulong )NumberTable.Get(674);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(479)).ToString(StringTable.Get(135213));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135215)).ToCharArray().Count() < NumberTable.Get(5)) {
          return;
        }
      }
      // Hands the reduced seed to RegistrationStep4.
      RegistrationStep4.Run(seed, key, product);
    }
  }
  /// <summary>
  /// Fourth registration link, with its own modulus and XOR mask.
  /// </summary>
  internal static class RegistrationStep4 {
    internal static void Run(ulong seed, string key, ProductKind product) {
      seed %= (ulong)(long)NumberTable.Get(675);
      if (seed < (ulong)(long)NumberTable.Get(676)) {
        if (seed % (ulong)(long)NumberTable.Get(202) < (ulong)(long)NumberTable.Get(41)) {
          seed ^= ( ulong )NumberTable.Get(677);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(678)).ToString(StringTable.Get(135204));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135206)).ToCharArray().Count() < NumberTable.Get(5)) {
          return;
        }
      }
      // Hands the reduced seed to RegistrationStep5.
      RegistrationStep5.Run(seed, key, product);
    }
  }
  /// <summary>
  /// Fifth registration link, following the same pattern.
  /// </summary>
  internal static class RegistrationStep5 {
    internal static void Run(ulong seed, string key, ProductKind product) {
      seed %= (ulong)(long)NumberTable.Get(679);
      if (seed < (ulong)(long)NumberTable.Get(680)) {
        if (seed % (ulong)(long)NumberTable.Get(681) < (ulong)(long)NumberTable.Get(29)) {
          seed ^= ( ulong )NumberTable.Get(682);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(683)).ToString(StringTable.Get(135231));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135217)).ToCharArray().Count() < NumberTable.Get(5)) {
          return;
        }
      }
      // Hands the reduced seed to RegistrationStep6.
      RegistrationStep6.Run(seed, key, product);
    }
  }
  /// <summary>
  /// Sixth registration link. Its XOR threshold is NumberTable.Get(4).
  /// </summary>
  internal static class RegistrationStep6 {
    internal static void Run(ulong seed, string key, ProductKind product) {
      seed %= (ulong)(long)NumberTable.Get(684);
      if (seed < (ulong)(long)NumberTable.Get(685)) {
        if (seed % (ulong)(long)NumberTable.Get(686) < (ulong)(long)NumberTable.Get(4)) {
          seed ^= ( ulong )NumberTable.Get(687);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(207)).ToString(StringTable.Get(135222));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135240)).ToCharArray().Count() < NumberTable.Get(5)) {
          return;
        }
      }
      // Hands the reduced seed to RegistrationStep7.
      RegistrationStep7.Run(seed, key, product);
    }
  }
  /// <summary>
  /// Seventh registration link, following the same pattern.
  /// </summary>
  internal static class RegistrationStep7 {
    internal static void Run(ulong seed, string key, ProductKind product) {
      seed %= (ulong)(long)NumberTable.Get(688);
      if (seed < (ulong)(long)NumberTable.Get(689)) {
        if (seed % (ulong)(long)NumberTable.Get(55) < (ulong)(long)NumberTable.Get(62)) {
          seed ^= ( ulong )NumberTable.Get(690);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(691)).ToString(StringTable.Get(135233));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135235)).ToCharArray().Count() < NumberTable.Get(5)) {
          return;
        }
      }
      // Hands the reduced seed to RegistrationStep8.
      RegistrationStep8.Run(seed, key, product);
    }
  }
  /// <summary>
  /// Eighth registration link, following the same pattern.
  /// </summary>
  internal static class RegistrationStep8 {
    internal static void Run(ulong seed, string key, ProductKind product) {
      seed %= (ulong)(long)NumberTable.Get(692);
      if (seed < (ulong)(long)NumberTable.Get(693)) {
        if (seed % (ulong)(long)NumberTable.Get(694) < (ulong)(long)NumberTable.Get(2)) {
          seed ^= ( ulong )NumberTable.Get(695);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(300)).ToString(StringTable.Get(135256));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135258)).ToCharArray().Count() < NumberTable.Get(5)) {
          return;
        }
      }
      // Hands the reduced seed to RegistrationStep9.
      RegistrationStep9.Run(seed, key, product);
    }
  }
  /// <summary>
  /// Ninth registration link, following the same pattern.
  /// </summary>
  internal static class RegistrationStep9 {
    internal static void Run(ulong seed, string key, ProductKind product) {
      seed %= (ulong)(long)NumberTable.Get(696);
      if (seed < (ulong)(long)NumberTable.Get(697)) {
        if (seed % (ulong)(long)NumberTable.Get(698) < (ulong)(long)NumberTable.Get(62)) {
          seed ^= ( ulong )NumberTable.Get(699);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(459)).ToString(StringTable.Get(135251));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135253)).ToCharArray().Count() < NumberTable.Get(5)) {
          return;
        }
      }
      // Hands the reduced seed to RegistrationStep10.
      RegistrationStep10.Run(seed, key, product);
    }
  }
  /// <summary>
  /// Tenth registration link. It uses the same XOR-test modulus, NumberTable.Get(55), as
  /// RegistrationStep7.
  /// </summary>
  internal static class RegistrationStep10 {
    internal static void Run(ulong seed, string key, ProductKind product) {
      seed %= (ulong)(long)NumberTable.Get(700);
      if (seed < (ulong)(long)NumberTable.Get(701)) {
        if (seed % (ulong)(long)NumberTable.Get(55) < (ulong)(long)NumberTable.Get(38)) {
          seed ^= ( ulong )NumberTable.Get(702);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(112)).ToString(StringTable.Get(135277));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135279)).ToCharArray().Count() < NumberTable.Get(5)) {
          return;
        }
      }
      // Hands the reduced seed to RegistrationStep11.
      RegistrationStep11.Run(seed, key, product);
    }
  }
  /// <summary>
  /// Eleventh registration link. Its XOR threshold is the same entry that the length tests compare
  /// against.
  /// </summary>
  internal static class RegistrationStep11 {
    internal static void Run(ulong seed, string key, ProductKind product) {
      seed %= (ulong)(long)NumberTable.Get(703);
      if (seed < (ulong)(long)NumberTable.Get(704)) {
        if (seed % (ulong)(long)NumberTable.Get(705) < (ulong)(long)NumberTable.Get(5)) {
          seed ^= ( ulong )NumberTable.Get(706);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(707)).ToString(StringTable.Get(135269));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135271)).ToCharArray().Count() < NumberTable.Get(5)) {
          return;
        }
      }
      // Hands the reduced seed to RegistrationStep12.
      RegistrationStep12.Run(seed, key, product);
    }
  }
  /// <summary>
  /// Twelfth registration link, following the same pattern.
  /// </summary>
  internal static class RegistrationStep12 {
    internal static void Run(ulong seed, string key, ProductKind product) {
      seed %= (ulong)(long)NumberTable.Get(708);
      if (seed < (ulong)(long)NumberTable.Get(709)) {
        if (seed % (ulong)(long)NumberTable.Get(357) < (ulong)(long)NumberTable.Get(5)) {
          seed ^= ( ulong )NumberTable.Get(710);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(304)).ToString(StringTable.Get(135292));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135294)).ToCharArray().Count() < NumberTable.Get(5)) {
          return;
        }
      }
      // Hands the reduced seed to RegistrationStep13.
      RegistrationStep13.Run(seed, key, product);
    }
  }
  /// <summary>
  /// Thirteenth registration link, following the same pattern.
  /// </summary>
  internal static class RegistrationStep13 {
    internal static void Run(ulong seed, string key, ProductKind product) {
      seed %= (ulong)(long)NumberTable.Get(711);
      if (seed < (ulong)(long)NumberTable.Get(712)) {
        if (seed % (ulong)(long)NumberTable.Get(713) < (ulong)(long)NumberTable.Get(29)) {
          seed ^= ( ulong )NumberTable.Get(714);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(715)).ToString(StringTable.Get(135286));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135048)).ToCharArray().Count() < NumberTable.Get(5)) {
          return;
        }
      }
      // Hands the reduced seed to RegistrationStep14.
      RegistrationStep14.Run(seed, key, product);
    }
  }
  /// <summary>
  /// Fourteenth registration link. It is the last one that reduces the seed before
  /// RegistrationStep15.
  /// </summary>
  internal static class RegistrationStep14 {
    internal static void Run(ulong seed, string key, ProductKind product) {
      seed %= (ulong)(long)NumberTable.Get(716);
      if (seed < (ulong)(long)NumberTable.Get(717)) {
        if (seed % (ulong)(long)NumberTable.Get(718) < (ulong)(long)NumberTable.Get(29)) {
          seed ^= ( ulong )NumberTable.Get(719);
        }
        var text = (seed % (ulong)(long)NumberTable.Get(451)).ToString(StringTable.Get(135041));
        var hash = text.GetHashCode();
        if ((hash.ToString() + StringTable.Get(135043)).ToCharArray().Count() < NumberTable.Get(5)) {
          return;
        }
      }
      // Reached only when none of the fourteen registration steps returned early.
      RegistrationStep15.Run(seed, key, product);
    }
  }
}
