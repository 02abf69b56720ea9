/*
 * Declares an empty abstract class with no members or behavior of its own.
 */
namespace IronPdf.Extensions;

abstract class PNGBase { }
