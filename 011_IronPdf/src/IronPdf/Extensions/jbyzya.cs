/*
 * Helpers that bring a color into a target color space and compare two CMYK colors. The first
 * oauyku switches on the requested jbyzun value. It returns the color unchanged when the color's
 * qyxcpw space already matches, and otherwise builds a new value through a jbzafs factory. The
 * second overload takes a jbyzvj. It rejects null and then hands its jskdky.svqbjw value to
 * another overload. The third overload compares colors field by field and accepts only CMYK.
 */
using System;
using PdfSharp.Drawing;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Расширение класса цвета
    /// </summary>
    internal static class jbyzya
    {
        /// <summary>
        /// Функция расширения для конвертации цвета в CMYK
        /// </summary>
        /// <param name="колорспейсЦвета">Колорспейс преобразования цвета</param>
        /// <param name="цветДляПреобразования">Цвет</param>
        /// <returns>Полученный цвет</returns>
        public static jbzafs oauyku(jbyzun колорспейсЦвета, jbzafs цветДляПреобразования)
        {
            // пока только эти два варианта
            switch (колорспейсЦвета)
            {
                // For the RGB_SRGB target, a color whose qyxcpw is not Rgb is rebuilt through
                // jbzafs.lxiqvd from its own fields. An Rgb color falls through to the unchanged
                // return.
                case jbyzun.RGB_SRGB:
                    if (цветДляПреобразования.qyxcpw !=
                        XColorSpace.Rgb)
                        return jbzafs.lxiqvd(
                            (int)((int)цветДляПреобразования.qyxcpw *
                                  jbzaiw.yyt(16)),
                                                  цветДляПреобразования.qyxcpy,
                                                      цветДляПреобразования.qyxcpx,
                                                          цветДляПреобразования.qyxcpw);

                    return цветДляПреобразования;
                // For the CMYK target, a color not already in Cmyk is rebuilt through
                // jbzafs.lxiqvf from its qyxcpw, qyxcpx, qyxcqa, qyxcqb and qyxcpz fields.
                case jbyzun.CMYK:
                    if (цветДляПреобразования.qyxcpw !=
                            XColorSpace.Cmyk)
                        return jbzafs
                                   .lxiqvf(цветДляПреобразования.qyxcpw,
                                       цветДляПреобразования.qyxcpx,
                                           цветДляПреобразования.qyxcqa,
                                               цветДляПреобразования.qyxcqb,
                                                   цветДляПреобразования.qyxcpz);
                    else
                        return цветДляПреобразования;
            }

            // Any other jbyzun value leaves the color as it was.
            return цветДляПреобразования;
        }

        /// <summary>
        /// Расширение, подбирающее конвертер для PdfColor по цвету
        /// </summary>
        public static jbzafs oauyku(jbyzvj конвертер, jbzafs цветДляПреобразования)
        {
            // A null converter throws ArgumentNullException before any member is read. Otherwise
            // the color and the converter's jskdky.svqbjw value are passed on.
            if (конвертер is
                    null)
                throw new ArgumentNullException(jbzaiz.upnwfu("&\"' (!`2*$/'/215|=\"!%,,9<=",
                    62480));
            else
                return oauyku(конвертер.jskdky.svqbjw,
                    цветДляПреобразования);
        }

        /// <summary>
        /// Проверяет два CMYK-цвета на равенство.
        /// </summary>
        public static bool oauyku(jbzafs цветХ, jbzafs цветУ)
        {
            // Returns true only when both colors are in Cmyk and qyxcpx, qyxcqb, qyxcqa and qyxcpz
            // are all equal. Two identical Rgb colors therefore compare as false.
            if (цветХ.qyxcpw ==
                    XColorSpace.Cmyk && цветУ.qyxcpw ==
                    XColorSpace.Cmyk)
                if (цветХ.qyxcpx ==
                        цветУ.qyxcpx)
                    if (цветХ.qyxcqb ==
                            цветУ.qyxcqb)
                        if (цветХ.qyxcqa ==
                                цветУ.qyxcqa)
                            if (цветХ.qyxcpz ==
                                    цветУ.qyxcpz)
                                return true;
                            else
                                return false;
                        else
                            return false;
                    else
                        return false;
                else
                    return false;
            else
                return false;
        }
    }
}
