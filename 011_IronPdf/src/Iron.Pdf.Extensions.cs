/*
 * Turns a page number into text in the style named by a style string. Format compares style
 * against a chain of strings from qfmtyp.kpksvi and returns from the first match, falling back to
 * number.ToString() when none matches. Some branches format the number directly. Others split it
 * by division and remainder into digit groups and join strings from nine static tables, or repeat
 * one character taken from an alphabet string. The static constructor fills all nine tables before
 * Format first runs, and nothing here writes them afterward, so every call reads the same shared
 * lookup data.
 */
namespace
    Iron.Pdf.Extensions
{
    /// <summary>
    /// Has no instance state; every member is static, so all callers share the lookup tables.
    /// </summary>
    internal 
    class 
    PageNumberFormatter 
    {
        /// <summary>
        /// Each table is indexed by one digit group or word value computed in Format. A slot the
        /// static constructor leaves unset stays null, and C# string concatenation treats null as
        /// empty, so such a slot adds nothing instead of throwing.
        /// </summary>
        private static string[] romanOnes;
        private static string[] romanTens;
        private static string[] romanHundreds;
        private static string[] romanThousands;
        /// <summary>
        /// The word branch looks up the thousands and hundreds counts here, and also last-two-digit
        /// values that pass the kpksvl(94) check.
        /// </summary>
        private static string[] cardinalWords;
        private static string[] cardinalTensWords;
        private static string[] ordinalWords;
        /// <summary>
        /// Used only by the branch built on ordinalWords, for its thousands and hundreds parts, so
        /// those parts never take the form stored in ordinalWords.
        /// </summary>
        private static string[] cardinalPrefixWords;
        private static string[] ordinalTensWords;

        /// <summary>
        /// Style is matched with string ==, which is an ordinal, case-sensitive comparison, so a
        /// style differing only in case reaches the final ToString fallback.
        /// </summary>
        public static string Format(
            string text, int number, 
            string style)
        {
            // Branches are tried top to bottom and the first equal style wins. int.ToString() uses
            // the current culture's number format, which for an int only affects the negative
            // sign.
            if(style == qfmtyp.kpksvi(635130)) 
                return number.ToString();
            else if(style == qfmtyp.kpksvi(635074)) {
                  // Numbers up to and including kpksvl(65) get the kpksvi(635086) string in front
                  // of their digits. Larger numbers come back as plain digits, so the prefix
                  // appears only in the low range.
                  if(number <= qfmtyq.kpksvl(65)) 
                      return 
                  qfmtyp.kpksvi(635086) 
                      + 
                      number.ToString();
                  return number.ToString();
              }
              else if(style == qfmtyp.kpksvi(635084)) {
                  // With D = kpksvl(31), H = kpksvl(16) and T = kpksvl(1253), the groups are: ones
                  // = number % D, tens = (number % H) / D, hundreds = (number % T) / H and
                  // thousands = number / T. Each group then indexes its own table.
                  int ones = number % qfmtyq.kpksvl(31);
                  int tens = (number % qfmtyq.kpksvl(16) / qfmtyq.kpksvl(31));
                  int hundreds = (number % qfmtyq.kpksvl(1253) / qfmtyq.kpksvl(16));
                  // thousands has no modulus applied, so it grows with number and must stay below
                  // romanThousands.Length or the lookup throws IndexOutOfRangeException. For a
                  // negative number, C# % gives a zero or negative remainder, and a negative index
                  // throws in the same way.
                  int thousands = number / qfmtyq.kpksvl(1253);
                  // Groups are joined largest first: thousands, hundreds, tens, ones. A group
                  // whose slot is empty or null contributes nothing.
                  return 
                  romanThousands[thousands] + romanHundreds[hundreds] + 
                  romanTens[tens] + romanOnes[ones];
              }
              else if(style == qfmtyp.kpksvi(635099))
              {
                  // Uses the same split and the same four tables as the previous branch; only the
                  // final case conversion differs.
                  int ones 
                      =
                      number % qfmtyq.kpksvl(31);
                  int tens = (number % qfmtyq.kpksvl(16) / qfmtyq.kpksvl(31));
                  int hundreds = (number % qfmtyq.kpksvl(1253) / qfmtyq.kpksvl(16));
                  int thousands = number / qfmtyq.kpksvl(1253);
                  // ToLowerInvariant ignores the current culture, so this result does not change
                  // with the thread's culture settings.
                  return 
                  (romanThousands[thousands] + romanHundreds[hundreds] + romanTens[tens] + romanOnes[ones]).ToLowerInvariant();
              }
              else if(style == qfmtyp.kpksvi(635046))
              {
                  // Only one character of alphabet is used per call; the result is that character
                  // repeated.
                  string alphabet 
                      = 
                      qfmtyp.kpksvi
                          (635058);
                  // With S = kpksvl(0) and N = kpksvl(100), repeat = (number - S) / N sets the
                  // copy count and index = (number - S) % N picks the letter. For positive N,
                  // consecutive numbers step through N letters and then wrap to the first letter
                  // with one more copy.
                  int repeat 
                      = 
                      (number 
                       - qfmtyq.kpksvl(0)) / 
                        qfmtyq.kpksvl(100);
                  int index = (number - qfmtyq.kpksvl(0)) % 
                           qfmtyq.kpksvl(100);
                  // alphabet[index] throws IndexOutOfRangeException if index reaches
                  // alphabet.Length or is negative. A negative index can occur when number is
                  // below S.
                  char letter = alphabet[index];
                  // PadRight on an empty string yields exactly repeat + S copies of letter. A
                  // negative total width makes PadRight throw ArgumentOutOfRangeException.
                  return "".PadRight(repeat + 
                                     qfmtyq.kpksvl(0), 
                      letter);
              }
              else if(style == qfmtyp.kpksvi(635030)) 
              {
                  // Same arithmetic as the previous branch over a different alphabet string, so
                  // the two branches differ only in their character set.
                  string alphabet = 
                      qfmtyp.kpksvi(634978);
                  int repeat = (number - qfmtyq.kpksvl(0)) / qfmtyq.kpksvl(100);
                  int index = (number - qfmtyq.kpksvl(0)) % qfmtyq.kpksvl(100);
                  char letter = alphabet[index];
                  return "".PadRight(repeat + 
                                     qfmtyq.kpksvl(0), 
                      letter);
              }
              else if(
                  style 
                  == 
                  qfmtyp.kpksvi(
                      634950)) 
              {
                  string suffix = 
                      qfmtyp.kpksvi(634958);
                  // The suffix is appended to the plain decimal digits no matter which digits the
                  // number ends with.
                  return number.ToString() + suffix;
              }
              else if(
                  style == 
                  qfmtyp.kpksvi(
                      634956)) 
              {
                  // words is built in three parts: the thousands count, the hundreds count and the
                  // last two digits, each followed by its own joining string.
                  string words = "";
                  // Uses the numeral branches' divisor T, so the whole thousands count is written
                  // from a single cardinalWords entry and must fit inside that table.
                  int thousands = number / qfmtyq.kpksvl(1253);
                  int thousandRemainder = number % qfmtyq.kpksvl(1253);
                  // Each lookup in this branch shifts its index down by kpksvl(0) before reading
                  // cardinalWords or cardinalTensWords.
                  if(thousands >= qfmtyq.kpksvl(0)) 
                      words = words + cardinalWords[thousands - 
                                       qfmtyq.kpksvl(0)] 
                           + qfmtyp.kpksvi(634969);
                  // When nothing remains below the thousands, the text ends here, so the
                  // kpksvi(634915) joining string is never left trailing. The return upper-cases
                  // the first Substring slice with ToUpper, which uses the current culture, and
                  // appends the second slice. Every return in the word branches has this shape.
                  if(thousands >= qfmtyq.kpksvl(0) && 
                     thousandRemainder == 0) 
                      return words.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper()
                             + words.Substring(qfmtyq.kpksvl(0));
                  // Reached only when more digits follow, so the joining string always sits
                  // between two parts.
                  if(thousands >= qfmtyq.kpksvl(0)) 
                      words += qfmtyp.kpksvi(
                          634915);
                  // hundreds = (number % T) / H and hundredRemainder = number % H, the same
                  // grouping as in the numeral branches.
                  int hundreds 
                      = 
                      number % 
                      qfmtyq.kpksvl(
                          1253) 
                      / qfmtyq.kpksvl(
                          16);
                  int hundredRemainder 
                      = 
                      number % 
                      qfmtyq.kpksvl(
                          16);
                  // The hundreds count is written as a cardinalWords entry plus kpksvi(634913).
                  // The check below returns early on a zero remainder, for the same reason as the
                  // thousands step.
                  if(hundreds >= qfmtyq.kpksvl(
                      0)) words = words + 
                                  cardinalWords[
                                      hundreds 
                                      - 
                                      qfmtyq
                                      .kpksvl(0)] + 
                                  qfmtyp.kpksvi(
                                      634913);
                  if(hundreds >= qfmtyq.kpksvl(
                      0) 
                     && hundredRemainder == 0) 
                      return words.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper()
                             + words.Substring(qfmtyq.kpksvl(0));
                      if(hundreds >= qfmtyq.kpksvl(0)) 
                          words += 
                              qfmtyp.kpksvi(
                                  634915);
                      // lastTwoDigits is number % H, the part left after the hundreds are removed.
                      int lastTwoDigits = number % qfmtyq.kpksvl(16);
              
                      // The bound tested here, kpksvl(94), is also the allocated length of
                      // cardinalWords. Values within it map straight to one entry.
                      if(lastTwoDigits 
                          <= 
                          qfmtyq.kpksvl(
                              94
                          )
                          ) 
                          words += cardinalWords[lastTwoDigits 
                                       - 
                                       qfmtyq
                                           .kpksvl( 
                                               0
                                               )
                                    ];
                      else 
                      { 
                          // Larger values are split again by D into a cardinalTensWords entry and
                          // a cardinalWords entry, joined with no separator string.
                          int tensIndex 
                              = 
                              lastTwoDigits 
                              / 
                              qfmtyq
                                  .kpksvl( 
                                      31
                                  );
                          int onesIndex 
                              =
                              lastTwoDigits %
                              qfmtyq
                                  .kpksvl( 
                                      31
                                  );
                          words += cardinalTensWords[tensIndex 
                                       - 
                                       qfmtyq
                                           .kpksvl( 
                                               0
                                           )
                                    ];
                          // The ones word is appended only when onesIndex is at least kpksvl(0);
                          // otherwise the tens word stands alone.
                          if(onesIndex >= qfmtyq.kpksvl( 
                                  0
                                  )
                              ) 
                              words += cardinalWords[onesIndex 
                                           - 
                                           qfmtyq
                                               .kpksvl( 
                                                   0
                                                   )
                                    ];
                      }
                      return words.Substring(
                          qfmtyq.kpksvl(
                              1
                              ), 
                          qfmtyq.kpksvl(
                              0
                              )
                          ).ToUpper() 
                             + 
                             words.Substring(
                                 qfmtyq.kpksvl(
                                     0
                                     )
                                 );
              }
              else if(
                  style == 
                  qfmtyp.kpksvi(
                      634922)) 
              {
                  // Uses the same grouping as the cardinal branch. The thousands and hundreds
                  // parts come from cardinalPrefixWords, and only the last part comes from
                  // ordinalWords or ordinalTensWords.
                  string words = "";
                  int thousands 
                      = 
                      number / 
                      qfmtyq.kpksvl(
                          1253);
                  int thousandRemainder 
                      = 
                      number % 
                      qfmtyq.kpksvl(
                          1253);
                  // A thousands part followed by more digits gets kpksvi(634934) after it. When
                  // the remainder is zero it gets kpksvi(634938) instead and the text ends, so the
                  // suffix depends on whether the thousands part comes last.
                  if(thousands >= qfmtyq.kpksvl(
                      0) && thousandRemainder 
                     != 0) words =
                               words + cardinalPrefixWords[thousands - qfmtyq.kpksvl(0)] + 
                               qfmtyp.kpksvi(
                                   634934);
                  if(thousands >= qfmtyq.kpksvl(
                      0) 
                     && thousandRemainder == 0) {
                      words = 
                           words + cardinalPrefixWords[thousands - 
                                       qfmtyq
                                           .kpksvl(0)] + 
                           qfmtyp.kpksvi(
                               634938);
                      return words.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper()
                             + words.Substring(qfmtyq.kpksvl(0));
                  }
                  // Follows the same pattern as the thousands step: the hundreds word is followed
                  // by kpksvi(634882) when more digits follow, or by kpksvi(634887) when it ends
                  // the text.
                  int hundreds 
                      = number % qfmtyq.kpksvl(1253) / qfmtyq.kpksvl(16);
                  int hundredRemainder = number % qfmtyq.kpksvl(16);
                  if(hundreds >= qfmtyq.kpksvl(0) && hundredRemainder 
                     != 0) words = words + cardinalPrefixWords[hundreds - qfmtyq.kpksvl(0)] + 
                                qfmtyp.kpksvi(
                                    634882);
                  if(hundreds >= qfmtyq.kpksvl(0) 
                     && hundredRemainder == 0) {
                      words = words + cardinalPrefixWords[hundreds - qfmtyq.kpksvl(0)] + 
                           qfmtyp.kpksvi(
                               634887);
                      return words.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper()
                             + words.Substring(qfmtyq.kpksvl(0));
                  }
                  // The last two digits are tested against kpksvl(94), the same bound as the
                  // cardinal branch; ordinalWords has that same allocated length.
                  int lastTwoDigits 
                      =
                      number %
                      qfmtyq.kpksvl(
                          16);
                  if(lastTwoDigits <= qfmtyq
                      .kpksvl(
                          94))
                      words += ordinalWords[lastTwoDigits 
                                   - qfmtyq
                                       .kpksvl( 
                                           0
                                           )
                                ];
                  else 
                  { 
                      // Above the bound, the value is split by D into a tensIndex and a onesIndex.
                      int tensIndex 
                          = 
                          lastTwoDigits / 
                          qfmtyq
                              .kpksvl( 
                                  31
                              );
                      int onesIndex 
                          = 
                          lastTwoDigits %
                          qfmtyq
                              .kpksvl( 
                                  31
                              );
                      // The tens word comes from ordinalTensWords only when onesIndex equals
                      // kpksvl(0); every other case uses cardinalTensWords.
                      if(onesIndex 
                          ==
                          qfmtyq.kpksvl( 
                              0
                              )
                          ) 
                          words += 
                              ordinalTensWords[tensIndex - qfmtyq
                                          .kpksvl( 
                                              0
                                          )
                                ];
                      else 
                          words += 
                              cardinalTensWords[tensIndex - qfmtyq
                                          .kpksvl( 
                                              0
                                          )
                                ];
                      // Appends ordinalWords at onesIndex - kpksvl(0) whenever onesIndex is at
                      // least kpksvl(0).
                      if(onesIndex >= qfmtyq.kpksvl(
                          0)
                          ) 
                          words += 
                              ordinalWords[onesIndex 
                                     - qfmtyq
                                         .kpksvl( 
                                             0
                                         )
                                ];
                  }
                  return words.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper()
                         + words.Substring(qfmtyq.kpksvl(0));
              }
              else if(
                  style == 
                  qfmtyp.kpksvi(
                      634898)) 
                  return string.Format(
                      qfmtyp.kpksvi(
                          635364), 
                      number);
              else if(
                  style == 
                  qfmtyp.kpksvi(
                      635373)) 
                  return "";
            else return number.ToString();
        }
        /// <summary>
        /// Runs once, before Format is first used. Each table is filled in a local array and only
        /// then stored in its field, so a field is assigned only after all its listed slots are
        /// set.
        /// </summary>
        static 
            PageNumberFormatter()
        {
            // The four numeral tables hold an empty string at slot kpksvl(1) and kpksvi strings at
            // the other listed slots; any unlisted slot stays null.
            string[] ones = new string[qfmtyq.kpksvl(31)];
            ones[qfmtyq.kpksvl(1)] = "";
            ones[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(635380);
            ones[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(635386);
            ones[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(635385);
            ones[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(635389);
            ones[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(635328);
            ones[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(635334);
            ones[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(635333);
            ones[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(635337);
            ones[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(635346);
            romanOnes = ones;
            // romanOnes and romanTens share the length kpksvl(31). romanHundreds and
            // romanThousands are allocated with kpksvl(90) and set one extra slot, kpksvl(31).
            string[] tens = new string[qfmtyq.kpksvl(31)];
            tens[qfmtyq.kpksvl(1)] = "";
            tens[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(635345);
            tens[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(635351);
            tens[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(635354);
            tens[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(635358);
            tens[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(635357);
            tens[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(635299);
            tens[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(635302);
            tens[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(635306);
            tens[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(635311);
            romanTens = tens;
            string[] hundreds = new string[qfmtyq.kpksvl(90)];
            hundreds[qfmtyq.kpksvl(1)] = "";
            hundreds[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(635314);
            hundreds[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(635312);
            hundreds[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(635319);
            hundreds[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(635323);
            hundreds[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(635326);
            hundreds[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(635324);
            hundreds[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(635267);
            hundreds[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(635271);
            hundreds[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(635272);
            // Receives the same kpksvi(635279) argument as romanThousands slot kpksvl(0).
            hundreds[qfmtyq.kpksvl(31)] = qfmtyp.kpksvi(635279);
            romanHundreds = hundreds;
            string[] thousands = new string[qfmtyq.kpksvl(90)];
            thousands[qfmtyq.kpksvl(1)] = "";
            thousands[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(635279);
            thousands[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(635277);
            thousands[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(635280);
            thousands[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(635284);
            thousands[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(635289);
            thousands[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(635235);
            thousands[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(635242);
            thousands[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(635250);
            thousands[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(635259);
            thousands[qfmtyq.kpksvl(31)] = qfmtyp.kpksvi(635201);
            romanThousands = thousands;
            // Unlike the numeral tables, slot kpksvl(1) here gets a kpksvi string rather than an
            // empty one.
            string[] cardinal = new string[qfmtyq.kpksvl(94)];
            cardinal[qfmtyq.kpksvl(1)] = qfmtyp.kpksvi(635212);
            cardinal[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(635216);
            cardinal[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(635220);
            cardinal[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(635225);
            cardinal[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(635171);
            cardinal[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(635172);
            cardinal[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(635182);
            cardinal[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(635187);
            cardinal[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(635189);
            cardinal[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(635199);
            cardinal[qfmtyq.kpksvl(31)] = qfmtyp.kpksvi(635138);
            cardinal[qfmtyq.kpksvl(90)] = qfmtyp.kpksvi(635140);
            cardinal[qfmtyq.kpksvl(9)] = qfmtyp.kpksvi(635150);
            cardinal[qfmtyq.kpksvl(91)] = qfmtyp.kpksvi(635153);
            cardinal[qfmtyq.kpksvl(92)] = qfmtyp.kpksvi(635161);
            cardinal[qfmtyq.kpksvl(19)] = qfmtyp.kpksvi(626400);
            cardinal[qfmtyq.kpksvl(36)] = qfmtyp.kpksvi(626408);
            cardinal[qfmtyq.kpksvl(58)] = qfmtyp.kpksvi(626365);
            cardinal[qfmtyq.kpksvl(93)] = qfmtyp.kpksvi(626333);
            cardinalWords = cardinal;
            string[] cardinalTens = new string[qfmtyq.kpksvl(65)];
            // Slot kpksvl(1) reuses kpksvi(635199), the argument also stored at cardinalWords slot
            // kpksvl(65).
            cardinalTens[qfmtyq.kpksvl(1)] = qfmtyp.kpksvi(635199);
            cardinalTens[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(626277);
            cardinalTens[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(626287);
            cardinalTens[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(626299);
            cardinalTens[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(626301);
            cardinalTens[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(626253);
            cardinalTens[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(626264);
            cardinalTens[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(626214);
            cardinalTens[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(626237);
            cardinalTensWords = cardinalTens;
            // ordinalWords has the same length as cardinalWords and sets the same slot indexes.
            string[] ordinal = new string[qfmtyq.kpksvl(94)];
            ordinal[qfmtyq.kpksvl(1)] = qfmtyp.kpksvi(626180);
            ordinal[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(626188);
            ordinal[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(626200);
            ordinal[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(626663);
            ordinal[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(626675);
            ordinal[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(625750);
            ordinal[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(625756);
            ordinal[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(625700);
            ordinal[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(625714);
            ordinal[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(625720);
            ordinal[qfmtyq.kpksvl(31)] = qfmtyp.kpksvi(625667);
            ordinal[qfmtyq.kpksvl(90)] = qfmtyp.kpksvi(625673);
            ordinal[qfmtyq.kpksvl(9)] = qfmtyp.kpksvi(625686);
            ordinal[qfmtyq.kpksvl(91)] = qfmtyp.kpksvi(626147);
            ordinal[qfmtyq.kpksvl(92)] = qfmtyp.kpksvi(626157);
            ordinal[qfmtyq.kpksvl(19)] = qfmtyp.kpksvi(626168);
            ordinal[qfmtyq.kpksvl(36)] = qfmtyp.kpksvi(626116);
            ordinal[qfmtyq.kpksvl(58)] = qfmtyp.kpksvi(626130);
            ordinal[qfmtyq.kpksvl(93)] = qfmtyp.kpksvi(626142);
            ordinalWords = ordinal;
            // Each slot here gets the same kpksvi argument as the matching cardinalWords slot,
            // except slot kpksvl(1), which is empty.
            string[] cardinalPrefix = new string[qfmtyq.kpksvl(94)];
            cardinalPrefix[qfmtyq.kpksvl(1)] = "";
            cardinalPrefix[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(635216);
            cardinalPrefix[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(635220);
            cardinalPrefix[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(635225);
            cardinalPrefix[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(635171);
            cardinalPrefix[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(635172);
            cardinalPrefix[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(635182);
            cardinalPrefix[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(635187);
            cardinalPrefix[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(635189);
            cardinalPrefix[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(635199);
            cardinalPrefix[qfmtyq.kpksvl(31)] = qfmtyp.kpksvi(635138);
            cardinalPrefix[qfmtyq.kpksvl(90)] = qfmtyp.kpksvi(635140);
            cardinalPrefix[qfmtyq.kpksvl(9)] = qfmtyp.kpksvi(635150);
            cardinalPrefix[qfmtyq.kpksvl(91)] = qfmtyp.kpksvi(635153);
            cardinalPrefix[qfmtyq.kpksvl(92)] = qfmtyp.kpksvi(635161);
            cardinalPrefix[qfmtyq.kpksvl(19)] = qfmtyp.kpksvi(626400);
            cardinalPrefix[qfmtyq.kpksvl(36)] = qfmtyp.kpksvi(626408);
            cardinalPrefix[qfmtyq.kpksvl(58)] = qfmtyp.kpksvi(626365);
            cardinalPrefix[qfmtyq.kpksvl(93)] = qfmtyp.kpksvi(626333);
            cardinalPrefixWords = cardinalPrefix;
            string[] ordinalTens = new string[qfmtyq.kpksvl(65)];
            // Slot kpksvl(1) reuses kpksvi(625720), the argument also stored at ordinalWords slot
            // kpksvl(65).
            ordinalTens[qfmtyq.kpksvl(1)] = qfmtyp.kpksvi(625720);
            ordinalTens[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(626090);
            ordinalTens[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(626099);
            ordinalTens[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(626104);
            ordinalTens[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(626052);
            ordinalTens[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(626060);
            ordinalTens[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(626079);
            ordinalTens[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(626027);
            ordinalTens[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(626038);
            ordinalTensWords = ordinalTens;
        }
    }
}
