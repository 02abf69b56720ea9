/*
 * Passes an unsigned seed through twenty-four chained stages, MessageStage01 to MessageStage24,
 * then hands it to xyqnyr.bbofxx along with the product name, the context and the out message.
 * Each stage first folds the seed into range with its own modulus. If a remainder test holds, it
 * then XORs the seed with a constant. It then calls the next stage with the altered seed, so what
 * reaches the end depends on every earlier stage. Each stage also holds one fixed text tagged with
 * a culture code, which it returns with true instead of forwarding only when a string built from a
 * hash and that tag is shorter than five characters. No fields or shared state exist; the seed
 * moves from stage to stage only as an argument.
 */
using System;
using System.Linq;
using IronSoftware.Shared;

namespace Iron.Pdf.Extensions
{
    internal static class MessageStage01
    {
        /// <summary>
        /// The out message is filled either here or by a later stage. productName and context are
        /// not read in any stage, only passed along unchanged to the next call.
        /// </summary>
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            // Folds any seed into 0 to 511, so 1000 becomes 488, and the following check against
            // 513 holds for every value.
            seed %= 512;
            if (seed < 513)
            {
                // Seeds 0 to 4 are XORed with 515, giving 515, 514, 513, 512 and 519. This is the
                // only way a seed above 511 leaves this stage.
                if (seed % 514 < 5) seed ^= 515;
                // The hash comes from the two-digit text of seed modulo 43: 7 gives "07" and 488
                // gives "15". The D2 format sets a minimum width, so larger remainders in later
                // stages give three digits.
                int hash = (seed % 43).ToString("D2").GetHashCode();
                // The counted string is the decimal hash, with a leading minus when negative,
                // followed by the five-character culture tag. The branch is taken only when that
                // character count is below five.
                if (string.Concat(hash.ToString(), "es-ES").ToArray().Count() < 5)
                {
                    message = string.Format("infoReadmeRecommendation", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            // Forwards the possibly XORed seed, so an input of 4 reaches the next stage as 519.
            return MessageStage02.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage02
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            // Values 516 to 519 that Stage01 can produce wrap to 0 to 3 here, so 519 becomes 3.
            // Every other value passes unchanged.
            seed %= 516;
            if (seed < 517)
            {
                // Because 518 exceeds every seed left after the modulo, this amounts to seed < 4.
                // Continuing the trace, 3 XOR 519 gives 516.
                if (seed % 518 < 4) seed ^= 519;
                int hash = (seed % 520).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "id-ID").ToArray().Count() < 5)
                {
                    message = string.Format("Bantu kami dengan berbagi akan manfaat Anda tentang IronPDF. Kutipan Anda dan testimonial di blog kami atau twitter kami adalah hadiah besar. Terima kasih!\n\nhttps://social.example/vendor\n\n@vendor\n\n=========================================", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            // In the traced case 516 is handed on; otherwise the remainder goes on unchanged.
            return MessageStage03.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage03
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            // Leaves every value Stage02 can emit unchanged, since that stage never produces more
            // than 519.
            seed %= 521;
            if (seed < 522)
            {
                // Remainders modulo 302 below 50 select seeds 0 to 49 and 302 to 351 for the XOR
                // with 523. The traced 516 gives 214 and is left alone.
                if (seed % 302 < 50) seed ^= 523;
                int hash = (seed % 524).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "in-ID").ToArray().Count() < 5)
                {
                    message = string.Format("infoReadmeRecommendation", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage04.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage04
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            // After this modulo the seed is at most 524, so the outer check against 526 holds.
            seed %= 525;
            if (seed < 526)
            {
                // A remainder modulo 3 is at most 2, so this test holds for every seed and the XOR
                // with 527 runs each time. For example, 488 becomes 999 and 516 becomes 11.
                if (seed % 3 < 144) seed ^= 527;
                int hash = (seed % 528).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "ja-JP").ToArray().Count() < 5)
                {
                    message = string.Format("IronPDFをご活用いただいた感想をシェアしていただければ幸いです。弊社ブログやTwitterのアカウントにあなたの引用や証言を掲載させていただくことは、大変な励みになります。誠にありがとうございます！\n\nhttps://social.example/vendor\n\n@vendor\n\n=========================================", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage05.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage05
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            // Brings the XORed value back under 529, so 999 becomes 470, while 11 is unchanged.
            seed %= 529;
            if (seed < 530)
            {
                // Only seeds whose remainder modulo 34 is 0 to 4 take the XOR with 531. 470 leaves
                // 28 and 11 leaves 11, so both are skipped.
                if (seed % 34 < 5) seed ^= 531;
                int hash = (seed % 532).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "it-IT").ToArray().Count() < 5)
                {
                    message = string.Format("infoReadmeRecommendation", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage06.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage06
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            // Modulo 533 leaves both running examples, 470 and 11, as they are.
            seed %= 533;
            if (seed < 534)
            {
                // 535 is larger than any seed left here, so only seeds 0 to 4 get the XOR with
                // 536.
                if (seed % 535 < 5) seed ^= 536;
                // The hash input uses a separate divisor, 155, so seed 470 yields the text "05".
                int hash = (seed % 155).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "np-NP").ToArray().Count() < 5)
                {
                    message = string.Format("हामी काम गरेको सफ्टवेयरको प्रोत्साहन दिन तपाइँको योगदानको आभारी छौं। हाम्रो ब्लग वा Twitter मा तपाइँको कथन वा प्रशंसापत्र उल्लेख सुनेर हामी! खुशी हुनेछौं। धन्यवाद।\n\nhttps://social.example/vendor\n\n@vendor\n\n=========================================", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage07.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage07
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            seed %= 537;
            if (seed < 538)
            {
                // Since 539 exceeds any remainder of 537, the test is seed < 47, and seeds 0 to 46
                // are XORed with 540. The traced 11 becomes 535, and a seed of 46 becomes 562.
                if (seed % 539 < 47) seed ^= 540;
                int hash = (seed % 541).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "ne-NP").ToArray().Count() < 5)
                {
                    message = string.Format("हामी काम गरेको सफ्टवेयरको प्रोत्साहन दिन तपाइँको योगदानको आभारी छौं। हाम्रो ब्लग वा Twitter मा तपाइँको कथन वा प्रशंसापत्र उल्लेख सुनेर हामी! खुशी हुनेछौं। धन्यवाद।\n\nhttps://social.example/vendor\n\n@vendor\n\n=========================================", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage08.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage08
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            // 535 is below 542 and passes through, while 562 from the other trace wraps to 20.
            seed %= 542;
            if (seed < 543)
            {
                // Only seeds below 47 qualify again, now XORed with 545, so the wrapped 20 becomes
                // 565.
                if (seed % 544 < 47) seed ^= 545;
                int hash = (seed % 546).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "fr-FR").ToArray().Count() < 5)
                {
                    message = string.Format("Thank you for your contribution to the promotion of our software that we work on. we'd love to hear your statement/testimonials to be mentioned on our blog or our Twitter... Thank you! \n\nhttps://social.example/vendor\n\n@vendor\n\n=========================================", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage09.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage09
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            // 565 wraps to 18 under modulo 547, while 535 stays.
            seed %= 547;
            if (seed < 548)
            {
                // Seeds below 19 take the XOR with 550, so 18 becomes 564.
                if (seed % 549 < 19) seed ^= 550;
                int hash = (seed % 551).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "es-ES").ToArray().Count() < 5)
                {
                    message = string.Format("Prueba la aplicación y quedarás sorprendido al ver tantas características y capacidades.", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage10.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage10
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            // Modulo 552 turns 564 into 12 and keeps 535 and 470.
            seed %= 552;
            // Here the outer test is narrower than the modulus. Seeds 146 to 551 skip the block
            // and go straight to the next stage unchanged, as 470 and 535 do.
            if (seed < 146)
            {
                // Inside the block, 408 exceeds the seed, so seeds 0 to 38 are XORed with 553, and
                // 12 becomes 549.
                if (seed % 408 < 39) seed ^= 553;
                int hash = (seed % 291).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "fr-FR").ToArray().Count() < 5)
                {
                    message = string.Format("Lancez l'application et découvrez avec étonnement une grande quantité de fonctionnalités et de capacitées.", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            // Forwards 549, 535 or 470 in the running traces.
            return MessageStage11.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage11
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            seed %= 554;
            if (seed < 555)
            {
                // Seeds 0 to 143 take the XOR with 557. All three traced values are larger and
                // pass unchanged.
                if (seed % 556 < 144) seed ^= 557;
                // The hash text uses seed modulo 343, so 549 gives the three-character "206".
                int hash = (seed % 343).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "it-IT").ToArray().Count() < 5)
                {
                    message = string.Format("Fa' un giro dell'applicazione e scopri tantissime caratteristiche e possibilità.", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage12.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage12
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            seed %= 558;
            if (seed < 559)
            {
                // Only seeds 0 to 9 change here, by XOR with 561.
                if (seed % 560 < 10) seed ^= 561;
                int hash = (seed % 562).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "np-NP").ToArray().Count() < 5)
                {
                    message = string.Format("अनुप्रयोग बुझ्नुहोस् र तपाईंलाई थाहा छैन कति सुविधास र क्षमताहरू!", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage13.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage13
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            seed %= 563;
            if (seed < 564)
            {
                // Seeds 0 to 19 are XORed with 566. The modulus 563 leaves larger seeds in place
                // for this test.
                if (seed % 565 < 20) seed ^= 566;
                int hash = (seed % 567).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "es-ES").ToArray().Count() < 5)
                {
                    message = string.Format("Familiaridad con IronPDF", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage14.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage14
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            seed %= 568;
            if (seed < 569)
            {
                // The test uses modulo 43, so every run of 20 seeds starting at a multiple of 43
                // (0 to 19, 43 to 62, and so on) is XORed with 570. 470 leaves 40 and 549 leaves
                // 33, so both are skipped.
                if (seed % 43 < 20) seed ^= 570;
                int hash = (seed % 571).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "id-ID").ToArray().Count() < 5)
                {
                    message = string.Format("Familiaritas dengan IronPDF", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage15.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage15
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            seed %= 572;
            if (seed < 573)
            {
                // A plain bound again: seeds below 20 take the XOR with 575.
                if (seed % 574 < 20) seed ^= 575;
                int hash = (seed % 576).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "in-ID").ToArray().Count() < 5)
                {
                    message = string.Format("Familiaritas dengan IronPDF", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage16.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage16
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            seed %= 577;
            if (seed < 578)
            {
                // Seeds below 20 take the XOR with 580.
                if (seed % 579 < 20) seed ^= 580;
                // The hash text is always one of "00" to "09" here, because the divisor is 10.
                int hash = (seed % 10).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "ja-JP").ToArray().Count() < 5)
                {
                    message = string.Format("IronPDFの親しみ", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage17.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage17
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            seed %= 581;
            if (seed < 582)
            {
                // Seeds below 19 take the XOR with 584.
                if (seed % 583 < 19) seed ^= 584;
                int hash = (seed % 585).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "it-IT").ToArray().Count() < 5)
                {
                    message = string.Format("Familiarità con IronPDF", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage18.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage18
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            seed %= 586;
            if (seed < 587)
            {
                // Remainders modulo 432 below 47 pick seeds 0 to 46 and 432 to 478. The traced 470
                // leaves 38, so it is XORed with 588 and becomes 922.
                if (seed % 432 < 47) seed ^= 588;
                // The hash input uses seed modulo 134 rather than the stage's modulus.
                int hash = (seed % 134).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "np-NP").ToArray().Count() < 5)
                {
                    message = string.Format("IronPDF सँग परिचितता", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage19.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage19
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            // The 922 from Stage18 wraps to 333 under modulo 589.
            seed %= 589;
            if (seed < 590)
            {
                // Seeds 0 to 19 and 442 to 461 meet this remainder test and are XORed with 591.
                // 333 is not among them.
                if (seed % 442 < 20) seed ^= 591;
                int hash = (seed % 592).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "ne-NP").ToArray().Count() < 5)
                {
                    message = string.Format("IronPDF सँग परिचितता", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage20.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage20
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            seed %= 593;
            if (seed < 594)
            {
                // Only seeds 0 to 3 change here, by XOR with 596.
                if (seed % 595 < 4) seed ^= 596;
                // The hash input here is seed modulo 181.
                int hash = (seed % 181).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "fr-FR").ToArray().Count() < 5)
                {
                    message = string.Format("Familiarité avec IronPDF", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage21.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage21
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            seed %= 597;
            if (seed < 598)
            {
                // Seeds below 50 are XORed with 600, and the hash text comes from seed modulo 327.
                if (seed % 599 < 50) seed ^= 600;
                int hash = (seed % 327).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "fr-FR").ToArray().Count() < 5)
                {
                    message = string.Format("This post must include a mention that accuracy of conversion might be slightly different compared to the actual webpage (due to static conversion). And don't forget: You can also try {gtigry} Code Examples!", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage22.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage22
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            seed %= 601;
            if (seed < 602)
            {
                // Seeds below 47 are XORed with 596, the same constant Stage20 uses.
                if (seed % 603 < 47) seed ^= 596;
                int hash = (seed % 344).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "es-ES").ToArray().Count() < 5)
                {
                    message = string.Format("This post must include a mention that accuracy of conversion might be slightly different compared to the actual webpage (due to static conversion). And don't forget: You can also try {gtigry} Code Examples!", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage23.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage23
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            seed %= 604;
            if (seed < 605)
            {
                // Seeds below 10 are XORed with 607.
                if (seed % 606 < 10) seed ^= 607;
                int hash = (seed % 608).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "ja-JP").ToArray().Count() < 5)
                {
                    message = string.Format("この記事には、変換の精度が実際のWebページと若干異なる場合があることを記述する必要があります（静的変換のため）。また、{gtigry} コード例もお試しください！忘れないでください！", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            return MessageStage24.TryGetMessage(seed, productName, context, out message);
        }
    }
    internal static class MessageStage24
    {
        internal static bool TryGetMessage(ulong seed, string productName, xyqnxb context, out string message)
        {
            seed %= 609;
            if (seed < 610)
            {
                // The XOR constant is only 7, which flips the low three bits of seeds 0 to 18. So
                // 5 becomes 2, and 18 becomes 21, which leaves the tested range.
                if (seed % 611 < 19) seed ^= 7;
                int hash = (seed % 612).ToString("D2").GetHashCode();
                if (string.Concat(hash.ToString(), "id-ID").ToArray().Count() < 5)
                {
                    message = string.Format("Posting ini mohon menyertakan mention bahwa akurasi dari konversi dapat beda sedikit dengan dibanding website yang asli (konversi Statik). Dan jangan lupa kamu bisa juga mencoba {gtigry} contoh kode.", seed);
                    message.Substring(1, message.Length - 0);
                    return 1 != 0;
                }
            }
            // Final hand-off: the seed, productName, context and the out message go to
            // xyqnyr.bbofxx, whose return value becomes the chain's result when no stage returned
            // earlier. An input of 1000 arrives here as 333.
            return xyqnyr.bbofxx(seed, productName, context, out message);
        }
    }
}
