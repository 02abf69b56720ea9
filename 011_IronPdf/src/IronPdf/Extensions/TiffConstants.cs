/*
 * Holds TIFF-related integer constants and one lookup, GetCode, that turns a small set of integer
 * keys into fixed negative codes. The constants are grouped by name prefix. TIFFTAG_ names are tag
 * identifiers, and each other prefix names the values that go with one tag; for example,
 * COMPRESSION_ values belong to TIFFTAG_COMPRESSION. Nothing keeps state: every member is static
 * or const, so members can be used in any order without creating an instance.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	/// <summary>
	/// The class is internal, so its public members are visible only inside this assembly. Because
	/// the members are const, their values are copied into the calling code at compile time.
	/// </summary>
	internal class TiffConstants
	{
		/// <summary>
		/// Matches the key exactly against eleven listed cases and returns that case's fixed code;
		/// every other key, including 0 and negatives, returns -1. For example, GetCode(148)
		/// returns -233 and GetCode(152) returns -1. Keys 145 to 147 give -239, -238 and -237, but
		/// 148 gives -233, so no formula links keys to codes and each pair has to be edited on its
		/// own.
		/// </summary>
		internal static int GetCode(int key)
		{
			switch (key)
			{
			case 137:
				return -232;
			case 143:
				return -234;
			case 145:
				return -239;
			case 146:
				return -238;
			case 147:
				return -237;
			case 148:
				return -233;
			case 149:
				return -235;
			case 150:
				return -231;
			case 151:
				return -236;
			// Keys 161 and 162 map to the two-digit codes -62 and -63, outside the -231 to -239
			// band that the other nine keys use.
			case 161:
				return -62;
			case 162:
				return -63;
			// No listed case returns -1, so a -1 result always means the key was not matched.
			default:
				return -1;
			}
		}

		/// <summary>
		/// Values for TIFFTAG_CLEANFAXDATA (327), numbered 0 to 2.
		/// </summary>
		public const int CLEANFAXDATA_CLEAN = 0;

		public const int CLEANFAXDATA_REGENERATED = 1;

		public const int CLEANFAXDATA_UNCLEAN = 2;

		/// <summary>
		/// Values for TIFFTAG_COLORRESPONSEUNIT (300). Each step up adds one power of ten to the
		/// name, from 10S = 1 to 100000S = 5.
		/// </summary>
		public const int COLORRESPONSEUNIT_100000S = 5;

		public const int COLORRESPONSEUNIT_10000S = 4;

		public const int COLORRESPONSEUNIT_1000S = 3;

		public const int COLORRESPONSEUNIT_100S = 2;

		public const int COLORRESPONSEUNIT_10S = 1;

		/// <summary>
		/// Values for TIFFTAG_COMPRESSION (259), listed alphabetically rather than numerically.
		/// ADOBE_DEFLATE (8) and DEFLATE (32946) are separate numbers, so a comparison against one
		/// does not match the other.
		/// </summary>
		public const int COMPRESSION_ADOBE_DEFLATE = 8;

		public const int COMPRESSION_CCITTFAX3 = 3;

		public const int COMPRESSION_CCITTFAX4 = 4;

		public const int COMPRESSION_CCITTRLE = 2;

		public const int COMPRESSION_CCITTRLEW = 32771;

		public const int COMPRESSION_DCS = 32947;

		public const int COMPRESSION_DEFLATE = 32946;

		public const int COMPRESSION_IT8BL = 32898;

		public const int COMPRESSION_IT8CTPAD = 32895;

		public const int COMPRESSION_IT8LW = 32896;

		public const int COMPRESSION_IT8MP = 32897;

		public const int COMPRESSION_JBIG = 34661;

		public const int COMPRESSION_JPEG = 7;

		public const int COMPRESSION_LZW = 5;

		public const int COMPRESSION_NEXT = 32766;

		public const int COMPRESSION_NONE = 1;

		public const int COMPRESSION_OJPEG = 6;

		public const int COMPRESSION_PACKBITS = 32773;

		public const int COMPRESSION_PIXARFILM = 32908;

		public const int COMPRESSION_PIXARLOG = 32909;

		public const int COMPRESSION_SGILOG = 34676;

		public const int COMPRESSION_SGILOG24 = 34677;

		public const int COMPRESSION_THUNDERSCAN = 32809;

		/// <summary>
		/// Values for TIFFTAG_EXTRASAMPLES (338), numbered 0 to 2.
		/// </summary>
		public const int EXTRASAMPLE_ASSOCALPHA = 1;

		public const int EXTRASAMPLE_UNASSALPHA = 2;

		public const int EXTRASAMPLE_UNSPECIFIED = 0;

		/// <summary>
		/// These three values are distinct bits (1, 2 and 4), so they can be OR-ed into one value
		/// for TIFFTAG_SUBFILETYPE. The OFILETYPE_ values further down are sequential (1 to 3) and
		/// are not bits.
		/// </summary>
		public const int FILETYPE_MASK = 4;

		public const int FILETYPE_PAGE = 2;

		public const int FILETYPE_REDUCEDIMAGE = 1;

		/// <summary>
		/// Values for TIFFTAG_FILLORDER (266).
		/// </summary>
		public const int FILLORDER_LSB2MSB = 2;

		public const int FILLORDER_MSB2LSB = 1;

		/// <summary>
		/// Values for TIFFTAG_GRAYRESPONSEUNIT (290). They use the same 1 to 5 power-of-ten
		/// numbering as the COLORRESPONSEUNIT_ values.
		/// </summary>
		public const int GRAYRESPONSEUNIT_100000S = 5;

		public const int GRAYRESPONSEUNIT_10000S = 4;

		public const int GRAYRESPONSEUNIT_1000S = 3;

		public const int GRAYRESPONSEUNIT_100S = 2;

		public const int GRAYRESPONSEUNIT_10S = 1;

		/// <summary>
		/// Bit values 1, 2 and 4 that can be combined in one TIFFTAG_GROUP3OPTIONS (292) value.
		/// </summary>
		public const int GROUP3OPT_2DENCODING = 1;

		public const int GROUP3OPT_FILLBITS = 4;

		public const int GROUP3OPT_UNCOMPRESSED = 2;

		/// <summary>
		/// Uses the same value, 2, as GROUP3OPT_UNCOMPRESSED, but it goes with
		/// TIFFTAG_GROUP4OPTIONS (293).
		/// </summary>
		public const int GROUP4OPT_UNCOMPRESSED = 2;

		public const int INKSET_CMYK = 1;

		/// <summary>
		/// Values for TIFFTAG_JPEGPROC (512). The values are 1 and 14, not consecutive.
		/// </summary>
		public const int JPEGPROC_BASELINE = 1;

		public const int JPEGPROC_LOSSLESS = 14;

		/// <summary>
		/// Values for TIFFTAG_OSUBFILETYPE (255), numbered 1 to 3.
		/// </summary>
		public const int OFILETYPE_IMAGE = 1;

		public const int OFILETYPE_PAGE = 3;

		public const int OFILETYPE_REDUCEDIMAGE = 2;

		/// <summary>
		/// Values for TIFFTAG_ORIENTATION (274). They cover 1 to 8 but are declared alphabetically,
		/// so refer to them by name and not by their position in the list.
		/// </summary>
		public const int ORIENTATION_BOTLEFT = 4;

		public const int ORIENTATION_BOTRIGHT = 3;

		public const int ORIENTATION_LEFTBOT = 8;

		public const int ORIENTATION_LEFTTOP = 5;

		public const int ORIENTATION_RIGHTBOT = 7;

		public const int ORIENTATION_RIGHTTOP = 6;

		public const int ORIENTATION_TOPLEFT = 1;

		public const int ORIENTATION_TOPRIGHT = 2;

		/// <summary>
		/// Values for TIFFTAG_PHOTOMETRIC (262). PHOTOMETRIC_MASK equals FILETYPE_MASK (both 4), so
		/// constants from different groups can share a number. Compare a tag's value only against
		/// that tag's own group.
		/// </summary>
		public const int PHOTOMETRIC_CIELAB = 8;

		public const int PHOTOMETRIC_LOGL = 32844;

		public const int PHOTOMETRIC_LOGLUV = 32845;

		public const int PHOTOMETRIC_MASK = 4;

		public const int PHOTOMETRIC_MINISBLACK = 1;

		public const int PHOTOMETRIC_MINISWHITE = 0;

		public const int PHOTOMETRIC_PALETTE = 3;

		public const int PHOTOMETRIC_RGB = 2;

		public const int PHOTOMETRIC_SEPARATED = 5;

		public const int PHOTOMETRIC_YCBCR = 6;

		/// <summary>
		/// Values for TIFFTAG_PLANARCONFIG (284).
		/// </summary>
		public const int PLANARCONFIG_CONTIG = 1;

		public const int PLANARCONFIG_SEPARATE = 2;

		/// <summary>
		/// Values for TIFFTAG_PREDICTOR (317), numbered 1 to 3.
		/// </summary>
		public const int PREDICTOR_FLOATINGPOINT = 3;

		public const int PREDICTOR_HORIZONTAL = 2;

		public const int PREDICTOR_NONE = 1;

		/// <summary>
		/// Values for TIFFTAG_SAMPLEFORMAT (339), numbered 1 to 6 and listed alphabetically.
		/// </summary>
		public const int SAMPLEFORMAT_COMPLEXIEEEFP = 6;

		public const int SAMPLEFORMAT_COMPLEXINT = 5;

		public const int SAMPLEFORMAT_IEEEFP = 3;

		public const int SAMPLEFORMAT_INT = 2;

		public const int SAMPLEFORMAT_UINT = 1;

		public const int SAMPLEFORMAT_VOID = 4;

		/// <summary>
		/// Values for TIFFTAG_THRESHHOLDING (263), numbered 1 to 3.
		/// </summary>
		public const int THRESHHOLD_BILEVEL = 1;

		public const int THRESHHOLD_ERRORDIFFUSE = 3;

		public const int THRESHHOLD_HALFTONE = 2;

		/// <summary>
		/// Tag identifiers, listed alphabetically. They range from 254 (SUBFILETYPE) to 65535
		/// (DCSHUESHIFTVALUES), so any field that stores a tag id must hold at least 0 to 65535,
		/// which int does.
		/// </summary>
		public const int TIFFTAG_ARTIST = 315;

		public const int TIFFTAG_BADFAXLINES = 326;

		public const int TIFFTAG_BITSPERSAMPLE = 258;

		public const int TIFFTAG_CELLLENGTH = 265;

		public const int TIFFTAG_CELLWIDTH = 264;

		public const int TIFFTAG_CLEANFAXDATA = 327;

		public const int TIFFTAG_COLORMAP = 320;

		public const int TIFFTAG_COLORRESPONSEUNIT = 300;

		public const int TIFFTAG_COMPRESSION = 259;

		public const int TIFFTAG_CONSECUTIVEBADFAXLINES = 328;

		public const int TIFFTAG_COPYRIGHT = 33432;

		public const int TIFFTAG_DATATYPE = 32996;

		public const int TIFFTAG_DATETIME = 306;

		/// <summary>
		/// This is the largest tag number here, 65535, the top of the unsigned 16-bit range.
		/// </summary>
		public const int TIFFTAG_DCSHUESHIFTVALUES = 65535;

		public const int TIFFTAG_DOCUMENTNAME = 269;

		public const int TIFFTAG_DOTRANGE = 336;

		public const int TIFFTAG_EXTRASAMPLES = 338;

		public const int TIFFTAG_FAXRECVPARAMS = 34908;

		public const int TIFFTAG_FAXRECVTIME = 34910;

		public const int TIFFTAG_FAXSUBADDRESS = 34909;

		public const int TIFFTAG_FEDEX_EDR = 34929;

		public const int TIFFTAG_FILLORDER = 266;

		public const int TIFFTAG_FRAMECOUNT = 34232;

		public const int TIFFTAG_FREEBYTECOUNTS = 289;

		public const int TIFFTAG_FREEOFFSETS = 288;

		public const int TIFFTAG_GRAYRESPONSECURVE = 291;

		public const int TIFFTAG_GRAYRESPONSEUNIT = 290;

		public const int TIFFTAG_GROUP3OPTIONS = 292;

		public const int TIFFTAG_GROUP4OPTIONS = 293;

		public const int TIFFTAG_HALFTONEHINTS = 321;

		public const int TIFFTAG_HOSTCOMPUTER = 316;

		public const int TIFFTAG_ICCPROFILE = 34675;

		public const int TIFFTAG_IMAGEDEPTH = 32997;

		public const int TIFFTAG_IMAGEDESCRIPTION = 270;

		public const int TIFFTAG_IMAGELENGTH = 257;

		public const int TIFFTAG_IMAGEWIDTH = 256;

		public const int TIFFTAG_INKNAMES = 333;

		public const int TIFFTAG_INKSET = 332;

		public const int TIFFTAG_IT8BITSPEREXTENDEDRUNLENGTH = 34021;

		public const int TIFFTAG_IT8BITSPERRUNLENGTH = 34020;

		public const int TIFFTAG_IT8BKGCOLORINDICATOR = 34024;

		public const int TIFFTAG_IT8BKGCOLORVALUE = 34026;

		public const int TIFFTAG_IT8COLORCHARACTERIZATION = 34029;

		public const int TIFFTAG_IT8COLORSEQUENCE = 34017;

		public const int TIFFTAG_IT8COLORTABLE = 34022;

		public const int TIFFTAG_IT8HEADER = 34018;

		public const int TIFFTAG_IT8IMAGECOLORINDICATOR = 34023;

		public const int TIFFTAG_IT8IMAGECOLORVALUE = 34025;

		public const int TIFFTAG_IT8PIXELINTENSITYRANGE = 34027;

		public const int TIFFTAG_IT8RASTERPADDING = 34019;

		public const int TIFFTAG_IT8SITE = 34016;

		public const int TIFFTAG_IT8TRANSPARENCYINDICATOR = 34028;

		public const int TIFFTAG_JBIGOPTIONS = 34750;

		public const int TIFFTAG_JPEGACTABLES = 521;

		public const int TIFFTAG_JPEGDCTABLES = 520;

		public const int TIFFTAG_JPEGIFBYTECOUNT = 514;

		public const int TIFFTAG_JPEGIFOFFSET = 513;

		public const int TIFFTAG_JPEGLOSSLESSPREDICTORS = 517;

		public const int TIFFTAG_JPEGPOINTTRANSFORM = 518;

		public const int TIFFTAG_JPEGPROC = 512;

		public const int TIFFTAG_JPEGQTABLES = 519;

		public const int TIFFTAG_JPEGRESTARTINTERVAL = 515;

		public const int TIFFTAG_JPEGTABLES = 347;

		public const int TIFFTAG_MAKE = 271;

		public const int TIFFTAG_MATTEING = 32995;

		public const int TIFFTAG_MAXSAMPLEVALUE = 281;

		public const int TIFFTAG_MINSAMPLEVALUE = 280;

		public const int TIFFTAG_MODEL = 272;

		public const int TIFFTAG_NUMBEROFINKS = 334;

		public const int TIFFTAG_ORIENTATION = 274;

		/// <summary>
		/// OSUBFILETYPE (255) and SUBFILETYPE (254) are the two lowest tag numbers in this class.
		/// Their values come from the OFILETYPE_ and FILETYPE_ groups respectively.
		/// </summary>
		public const int TIFFTAG_OSUBFILETYPE = 255;

		public const int TIFFTAG_PAGENAME = 285;

		public const int TIFFTAG_PAGENUMBER = 297;

		public const int TIFFTAG_PHOTOMETRIC = 262;

		public const int TIFFTAG_PHOTOSHOP = 34377;

		public const int TIFFTAG_PIXAR_FOVCOT = 33304;

		public const int TIFFTAG_PIXAR_IMAGEFULLLENGTH = 33301;

		public const int TIFFTAG_PIXAR_IMAGEFULLWIDTH = 33300;

		public const int TIFFTAG_PIXAR_MATRIX_WORLDTOCAMERA = 33306;

		public const int TIFFTAG_PIXAR_MATRIX_WORLDTOSCREEN = 33305;

		public const int TIFFTAG_PIXAR_TEXTUREFORMAT = 33302;

		public const int TIFFTAG_PIXAR_WRAPMODES = 33303;

		public const int TIFFTAG_PLANARCONFIG = 284;

		public const int TIFFTAG_PREDICTOR = 317;

		public const int TIFFTAG_PRIMARYCHROMATICITIES = 319;

		public const int TIFFTAG_REFERENCEBLACKWHITE = 532;

		public const int TIFFTAG_REFPTS = 32953;

		public const int TIFFTAG_REGIONAFFINE = 32956;

		public const int TIFFTAG_REGIONTACKPOINT = 32954;

		public const int TIFFTAG_REGIONWARPCORNERS = 32955;

		public const int TIFFTAG_RESOLUTIONUNIT = 296;

		public const int TIFFTAG_RICHTIFFIPTC = 33723;

		public const int TIFFTAG_ROWSPERSTRIP = 278;

		public const int TIFFTAG_SAMPLEFORMAT = 339;

		public const int TIFFTAG_SAMPLESPERPIXEL = 277;

		public const int TIFFTAG_SMAXSAMPLEVALUE = 341;

		public const int TIFFTAG_SMINSAMPLEVALUE = 340;

		public const int TIFFTAG_SOFTWARE = 305;

		public const int TIFFTAG_STONITS = 37439;

		public const int TIFFTAG_STRIPBYTECOUNTS = 279;

		public const int TIFFTAG_STRIPOFFSETS = 273;

		public const int TIFFTAG_SUBFILETYPE = 254;

		public const int TIFFTAG_SUBIFD = 330;

		public const int TIFFTAG_TARGETPRINTER = 337;

		public const int TIFFTAG_THRESHHOLDING = 263;

		public const int TIFFTAG_TILEBYTECOUNTS = 325;

		public const int TIFFTAG_TILEDEPTH = 32998;

		public const int TIFFTAG_TILELENGTH = 323;

		public const int TIFFTAG_TILEOFFSETS = 324;

		public const int TIFFTAG_TILEWIDTH = 322;

		public const int TIFFTAG_TRANSFERFUNCTION = 301;

		public const int TIFFTAG_WHITEPOINT = 318;

		public const int TIFFTAG_WRITERSERIAL = 33405;

		public const int TIFFTAG_XPOSITION = 286;

		public const int TIFFTAG_XRESOLUTION = 282;

		public const int TIFFTAG_YCBCRCOEFFICIENTS = 529;

		public const int TIFFTAG_YCBCRPOSITIONING = 531;

		public const int TIFFTAG_YCBCRSUBSAMPLING = 530;

		public const int TIFFTAG_YPOSITION = 287;

		public const int TIFFTAG_YRESOLUTION = 283;

		/// <summary>
		/// Values for TIFFTAG_YCBCRPOSITIONING (531).
		/// </summary>
		public const int YCBCRPOSITION_CENTERED = 1;

		public const int YCBCRPOSITION_COSITED = 2;
	}
}
