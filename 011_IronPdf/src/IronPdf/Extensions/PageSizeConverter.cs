/*
 * Maps paper sizes to entries in a static table of known page sizes and returns a display name
 * that depends on the culture. Each entry pairs a paper size with a source kind, a width and two
 * names: one for English cultures and one for all others. GetKnownSize scans the table and backs
 * both GetName overloads. GetPaperSize turns a numeric code into a paper size through
 * PaperSizeCodes, and GetPaperSizes lists the sizes in table order. The static members need no
 * instance; only the name lookups use the culture that the constructor stores.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Looks up known paper sizes and their display names.
    /// </summary>
    internal sealed partial class PageSizeConverter
    {
        /// <summary>
        /// Entries are built positionally from NumberTable and StringTable lookups when the class
        /// is first used, so if either lookup throws here, the runtime reports a
        /// TypeInitializationException on first use of PageSizeConverter. There are 139 entries.
        /// Their order matters twice: GetKnownSize returns the first entry whose size matches, and
        /// GetPaperSizes copies sizes in this order and may drop index 0. Some entries pass the
        /// same string id for both names, so they show the same text in every culture. A few
        /// English name ids repeat across entries, so a name does not identify one size.
        /// </summary>
        internal static KnownPageSize[] KnownPageSizes =
            {
                new KnownPageSize( (PaperSize) NumberTable.Int32( 422 ), PaperSourceKinds.Kind133, (uint) NumberTable.Int32( 669 ), StringTable.Get( 405729 ), StringTable.Get( 405729 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 33 ), PaperSourceKinds.Kind7, (uint) NumberTable.Int32( 186 ), StringTable.Get( 405717 ), StringTable.Get( 405715 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 92 ), PaperSourceKinds.Kind35, (uint) NumberTable.Int32( 1952 ), StringTable.Get( 405707 ), StringTable.Get( 405817 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 69 ), PaperSourceKinds.Kind125, (uint) NumberTable.Int32( 1953 ), StringTable.Get( 405796 ), StringTable.Get( 405790 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 121 ), PaperSourceKinds.Kind73, (uint) NumberTable.Int32( 1954 ), StringTable.Get( 405773 ), StringTable.Get( 405762 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 122 ), PaperSourceKinds.Kind74, (uint) NumberTable.Int32( 1955 ), StringTable.Get( 405870 ), StringTable.Get( 405855 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 96 ), PaperSourceKinds.Kind40, (uint) NumberTable.Int32( 1956 ), StringTable.Get( 405838 ), StringTable.Get( 405830 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 103 ), PaperSourceKinds.Kind50, (uint) NumberTable.Int32( 1957 ), StringTable.Get( 405943 ), StringTable.Get( 405938 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 84 ), PaperSourceKinds.Kind24, (uint) NumberTable.Int32( 1958 ), StringTable.Get( 405929 ), StringTable.Get( 405920 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 169 ), PaperSourceKinds.Kind122, (uint) NumberTable.Int32( 1959 ), StringTable.Get( 405909 ), StringTable.Get( 405906 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 99 ), PaperSourceKinds.Kind46, (uint) NumberTable.Int32( 1960 ), StringTable.Get( 405899 ), StringTable.Get( 406013 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 172 ), PaperSourceKinds.Kind138, (uint) NumberTable.Int32( 1961 ), StringTable.Get( 405997 ), StringTable.Get( 405990 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 100 ), PaperSourceKinds.Kind47, (uint) NumberTable.Int32( 1962 ), StringTable.Get( 405979 ), StringTable.Get( 405964 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 426 ), PaperSourceKinds.Kind137, uint.MaxValue, StringTable.Get( 405954 ), StringTable.Get( 406072 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 412 ), PaperSourceKinds.Kind126, (uint) NumberTable.Int32( 1963 ), StringTable.Get( 406070 ), StringTable.Get( 406061 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 110 ), PaperSourceKinds.Kind57, (uint) NumberTable.Int32( 572 ), StringTable.Get( 406049 ), StringTable.Get( 406047 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 98 ), PaperSourceKinds.Kind43, (uint) NumberTable.Int32( 1964 ), StringTable.Get( 406033 ), StringTable.Get( 406021 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 70 ), PaperSourceKinds.Kind120, (uint) NumberTable.Int32( 1965 ), StringTable.Get( 406136 ), StringTable.Get( 406131 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 143 ), PaperSourceKinds.Kind96, (uint) NumberTable.Int32( 1966 ), StringTable.Get( 406123 ), StringTable.Get( 406115 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 126 ), PaperSourceKinds.Kind78, (uint) NumberTable.Int32( 1967 ), StringTable.Get( 406106 ), StringTable.Get( 406096 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 1 ), PaperSourceKinds.Kind1, (uint) NumberTable.Int32( 1968 ), StringTable.Get( 406089 ), StringTable.Get( 406204 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 4 ), PaperSourceKinds.Kind8, (uint) NumberTable.Int32( 1969 ), StringTable.Get( 406194 ), StringTable.Get( 406179 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 52 ), PaperSourceKinds.Kind106, (uint) NumberTable.Int32( 1970 ), StringTable.Get( 406167 ), StringTable.Get( 406152 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 26 ), PaperSourceKinds.Kind5, (uint) NumberTable.Int32( 1971 ), StringTable.Get( 406268 ), StringTable.Get( 406268 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 79 ), PaperSourceKinds.Kind18, (uint) NumberTable.Int32( 1972 ), StringTable.Get( 406266 ), StringTable.Get( 406253 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 115 ), PaperSourceKinds.Kind66, (uint) NumberTable.Int32( 1973 ), StringTable.Get( 406248 ), StringTable.Get( 406231 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 123 ), PaperSourceKinds.Kind75, (uint) NumberTable.Int32( 1974 ), StringTable.Get( 406215 ), StringTable.Get( 406331 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 112 ), PaperSourceKinds.Kind62, (uint) NumberTable.Int32( 1975 ), StringTable.Get( 406322 ), StringTable.Get( 406305 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 148 ), PaperSourceKinds.Kind102, (uint) NumberTable.Int32( 1976 ), StringTable.Get( 406293 ), StringTable.Get( 406283 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 65 ), PaperSourceKinds.Kind58, (uint) NumberTable.Int32( 1977 ), StringTable.Get( 406394 ), StringTable.Get( 406394 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 249 ), PaperSourceKinds.Kind139, (uint) NumberTable.Int32( 587 ), StringTable.Get( 406384 ), StringTable.Get( 406377 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 101 ), PaperSourceKinds.Kind48, (uint) NumberTable.Int32( 1978 ), StringTable.Get( 406372 ), StringTable.Get( 406372 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 146 ), PaperSourceKinds.Kind99, (uint) NumberTable.Int32( 1979 ), StringTable.Get( 406371 ), StringTable.Get( 406371 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 89 ), PaperSourceKinds.Kind29, (uint) NumberTable.Int32( 1980 ), StringTable.Get( 406360 ), StringTable.Get( 406349 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 102 ), PaperSourceKinds.Kind49, (uint) NumberTable.Int32( 1981 ), StringTable.Get( 406338 ), StringTable.Get( 406452 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 83 ), PaperSourceKinds.Kind23, (uint) NumberTable.Int32( 1982 ), StringTable.Get( 406447 ), StringTable.Get( 406429 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 68 ), PaperSourceKinds.Kind108, (uint) NumberTable.Int32( 1983 ), StringTable.Get( 406412 ), StringTable.Get( 406412 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 44 ), PaperSourceKinds.Kind15, (uint) NumberTable.Int32( 1984 ), StringTable.Get( 406411 ), StringTable.Get( 406525 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 160 ), PaperSourceKinds.Kind116, (uint) NumberTable.Int32( 1985 ), StringTable.Get( 406518 ), StringTable.Get( 406506 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 407 ), PaperSourceKinds.Kind121, (uint) NumberTable.Int32( 1986 ), StringTable.Get( 406494 ), StringTable.Get( 406487 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 74 ), PaperSourceKinds.Kind11, (uint) NumberTable.Int32( 1987 ), StringTable.Get( 406477 ), StringTable.Get( 406475 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 91 ), PaperSourceKinds.Kind31, (uint) NumberTable.Int32( 1988 ), StringTable.Get( 406465 ), StringTable.Get( 408633 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 128 ), PaperSourceKinds.Kind80, (uint) NumberTable.Int32( 1989 ), StringTable.Get( 408627 ), StringTable.Get( 408616 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 150 ), PaperSourceKinds.Kind104, (uint) NumberTable.Int32( 1990 ), StringTable.Get( 408601 ), StringTable.Get( 408591 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 12 ), PaperSourceKinds.Kind42, (uint) NumberTable.Int32( 1991 ), StringTable.Get( 408703 ), StringTable.Get( 408689 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 108 ), PaperSourceKinds.Kind55, (uint) NumberTable.Int32( 1992 ), StringTable.Get( 408686 ), StringTable.Get( 408672 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 80 ), PaperSourceKinds.Kind19, (uint) NumberTable.Int32( 1993 ), StringTable.Get( 408661 ), StringTable.Get( 408653 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 157 ), PaperSourceKinds.Kind113, (uint) NumberTable.Int32( 634 ), StringTable.Get( 408641 ), StringTable.Get( 408765 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 40 ), PaperSourceKinds.Kind100, (uint) NumberTable.Int32( 1994 ), StringTable.Get( 408761 ), StringTable.Get( 408755 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 421 ), PaperSourceKinds.Kind132, (uint) NumberTable.Int32( 1995 ), StringTable.Get( 408741 ), StringTable.Get( 408738 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 35 ), PaperSourceKinds.Kind16, (uint) NumberTable.Int32( 1996 ), StringTable.Get( 408731 ), StringTable.Get( 408721 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 161 ), PaperSourceKinds.Kind117, (uint) NumberTable.Int32( 1997 ), StringTable.Get( 408713 ), StringTable.Get( 408710 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 61 ), PaperSourceKinds.Kind64, (uint) NumberTable.Int32( 1998 ), StringTable.Get( 408828 ), StringTable.Get( 408817 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 36 ), PaperSourceKinds.Kind32, (uint) NumberTable.Int32( 1999 ), StringTable.Get( 408802 ), StringTable.Get( 408791 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 119 ), PaperSourceKinds.Kind70, (uint) NumberTable.Int32( 2000 ), StringTable.Get( 408773 ), StringTable.Get( 408889 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 162 ), PaperSourceKinds.Kind118, (uint) NumberTable.Int32( 2001 ), StringTable.Get( 408876 ), StringTable.Get( 408865 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 158 ), PaperSourceKinds.Kind114, (uint) NumberTable.Int32( 2002 ), StringTable.Get( 408859 ), StringTable.Get( 408845 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 415 ), PaperSourceKinds.Kind129, (uint) NumberTable.Int32( 2003 ), StringTable.Get( 408836 ), StringTable.Get( 408832 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 75 ), PaperSourceKinds.Kind12, (uint) NumberTable.Int32( 2004 ), StringTable.Get( 408954 ), StringTable.Get( 408940 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 425 ), PaperSourceKinds.Kind136, (uint) NumberTable.Int32( 2005 ), StringTable.Get( 408923 ), StringTable.Get( 408913 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 152 ), PaperSourceKinds.Kind107, (uint) NumberTable.Int32( 2006 ), StringTable.Get( 408910 ), StringTable.Get( 408896 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 141 ), PaperSourceKinds.Kind94, (uint) NumberTable.Int32( 2007 ), StringTable.Get( 409019 ), StringTable.Get( 409007 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 32 ), PaperSourceKinds.Kind6, (uint) NumberTable.Int32( 2008 ), StringTable.Get( 408995 ), StringTable.Get( 408984 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 140 ), PaperSourceKinds.Kind93, (uint) NumberTable.Int32( 2009 ), StringTable.Get( 408971 ), StringTable.Get( 408962 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 47 ), PaperSourceKinds.Kind60, (uint) NumberTable.Int32( 2010 ), StringTable.Get( 409077 ), StringTable.Get( 409067 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 139 ), PaperSourceKinds.Kind92, (uint) NumberTable.Int32( 2011 ), StringTable.Get( 409048 ), StringTable.Get( 409042 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 153 ), PaperSourceKinds.Kind109, (uint) NumberTable.Int32( 2012 ), StringTable.Get( 409034 ), StringTable.Get( 409025 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 118 ), PaperSourceKinds.Kind69, (uint) NumberTable.Int32( 2013 ), StringTable.Get( 409148 ), StringTable.Get( 409142 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 107 ), PaperSourceKinds.Kind54, (uint) NumberTable.Int32( 2014 ), StringTable.Get( 409129 ), StringTable.Get( 409121 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 127 ), PaperSourceKinds.Kind79, (uint) NumberTable.Int32( 2015 ), StringTable.Get( 409104 ), StringTable.Get( 409096 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 95 ), PaperSourceKinds.Kind38, (uint) NumberTable.Int32( 2016 ), StringTable.Get( 409213 ), StringTable.Get( 409204 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 137 ), PaperSourceKinds.Kind89, (uint) NumberTable.Int32( 2017 ), StringTable.Get( 409199 ), StringTable.Get( 409183 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 151 ), PaperSourceKinds.Kind105, (uint) NumberTable.Int32( 2018 ), StringTable.Get( 409162 ), StringTable.Get( 409272 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 154 ), PaperSourceKinds.Kind110, (uint) NumberTable.Int32( 2019 ), StringTable.Get( 409253 ), StringTable.Get( 409248 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 419 ), PaperSourceKinds.Kind131, (uint) NumberTable.Int32( 2020 ), StringTable.Get( 409240 ), StringTable.Get( 409232 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 66 ), PaperSourceKinds.Kind59, (uint) NumberTable.Int32( 2021 ), StringTable.Get( 409225 ), StringTable.Get( 409216 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 424 ), PaperSourceKinds.Kind135, (uint) NumberTable.Int32( 2022 ), StringTable.Get( 409339 ), StringTable.Get( 409328 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 147 ), PaperSourceKinds.Kind101, (uint) NumberTable.Int32( 2023 ), StringTable.Get( 409320 ), StringTable.Get( 409313 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 87 ), PaperSourceKinds.Kind27, (uint) NumberTable.Int32( 2024 ), StringTable.Get( 409304 ), StringTable.Get( 409292 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 156 ), PaperSourceKinds.Kind112, (uint) NumberTable.Int32( 2025 ), StringTable.Get( 409401 ), StringTable.Get( 409328 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 109 ), PaperSourceKinds.Kind56, (uint) NumberTable.Int32( 2026 ), StringTable.Get( 409398 ), StringTable.Get( 409398 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 14 ), PaperSourceKinds.Kind10, (uint) NumberTable.Int32( 2027 ), StringTable.Get( 409391 ), StringTable.Get( 409376 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 94 ), PaperSourceKinds.Kind37, (uint) NumberTable.Int32( 2028 ), StringTable.Get( 409364 ), StringTable.Get( 409353 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 90 ), PaperSourceKinds.Kind30, (uint) NumberTable.Int32( 2029 ), StringTable.Get( 409465 ), StringTable.Get( 409458 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 132 ), PaperSourceKinds.Kind84, (uint) NumberTable.Int32( 2030 ), StringTable.Get( 409442 ), StringTable.Get( 409425 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 131 ), PaperSourceKinds.Kind83, (uint) NumberTable.Int32( 2031 ), StringTable.Get( 409411 ), StringTable.Get( 409526 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 134 ), PaperSourceKinds.Kind86, (uint) NumberTable.Int32( 2032 ), StringTable.Get( 409504 ), StringTable.Get( 409488 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 410 ), PaperSourceKinds.Kind124, (uint) NumberTable.Int32( 2033 ), StringTable.Get( 409593 ), StringTable.Get( 409587 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 42 ), PaperSourceKinds.Kind34, (uint) NumberTable.Int32( 2034 ), StringTable.Get( 409574 ), StringTable.Get( 405817 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 56 ), PaperSourceKinds.Kind90, (uint) NumberTable.Int32( 2035 ), StringTable.Get( 409556 ), StringTable.Get( 409547 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 142 ), PaperSourceKinds.Kind95, (uint) NumberTable.Int32( 2036 ), StringTable.Get( 407610 ), StringTable.Get( 407601 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 81 ), PaperSourceKinds.Kind21, (uint) NumberTable.Int32( 2037 ), StringTable.Get( 407594 ), StringTable.Get( 407581 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 116 ), PaperSourceKinds.Kind67, (uint) NumberTable.Int32( 2038 ), StringTable.Get( 407574 ), StringTable.Get( 407560 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 130 ), PaperSourceKinds.Kind82, (uint) NumberTable.Int32( 2039 ), StringTable.Get( 407555 ), StringTable.Get( 407668 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 31 ), PaperSourceKinds.Kind9, (uint) NumberTable.Int32( 2040 ), StringTable.Get( 407657 ), StringTable.Get( 407652 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 159 ), PaperSourceKinds.Kind115, (uint) NumberTable.Int32( 2041 ), StringTable.Get( 407651 ), StringTable.Get( 407637 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 64 ), PaperSourceKinds.Kind128, (uint) NumberTable.Int32( 2042 ), StringTable.Get( 407625 ), StringTable.Get( 407619 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 78 ), PaperSourceKinds.Kind17, (uint) NumberTable.Int32( 2043 ), StringTable.Get( 407733 ), StringTable.Get( 407722 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 97 ), PaperSourceKinds.Kind41, (uint) NumberTable.Int32( 2044 ), StringTable.Get( 407707 ), StringTable.Get( 407692 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 41 ), PaperSourceKinds.Kind39, (uint) NumberTable.Int32( 2045 ), StringTable.Get( 407680 ), StringTable.Get( 407796 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 45 ), PaperSourceKinds.Kind72, (uint) NumberTable.Int32( 2046 ), StringTable.Get( 407782 ), StringTable.Get( 407765 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 67 ), PaperSourceKinds.Kind123, (uint) NumberTable.Int32( 2047 ), StringTable.Get( 407751 ), StringTable.Get( 407871 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 113 ), PaperSourceKinds.Kind63, (uint) NumberTable.Int32( 2048 ), StringTable.Get( 407856 ), StringTable.Get( 407850 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 39 ), PaperSourceKinds.Kind20, (uint) NumberTable.Int32( 2049 ), StringTable.Get( 407837 ), StringTable.Get( 407832 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 155 ), PaperSourceKinds.Kind111, (uint) NumberTable.Int32( 2050 ), StringTable.Get( 407831 ), StringTable.Get( 407816 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 114 ), PaperSourceKinds.Kind65, (uint) NumberTable.Int32( 2051 ), StringTable.Get( 407933 ), StringTable.Get( 407927 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 0 ), PaperSourceKinds.Kind0, (uint) NumberTable.Int32( 2052 ), StringTable.Get( 407911 ), StringTable.Get( 407897 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 13 ), PaperSourceKinds.Kind4, (uint) NumberTable.Int32( 2053 ), StringTable.Get( 407891 ), StringTable.Get( 407871 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 138 ), PaperSourceKinds.Kind91, (uint) NumberTable.Int32( 2054 ), StringTable.Get( 407881 ), StringTable.Get( 407875 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 106 ), PaperSourceKinds.Kind53, (uint) NumberTable.Int32( 2055 ), StringTable.Get( 407979 ), StringTable.Get( 407970 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 3 ), PaperSourceKinds.Kind3, (uint) NumberTable.Int32( 2056 ), StringTable.Get( 407958 ), StringTable.Get( 407947 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 9 ), PaperSourceKinds.Kind134, (uint) NumberTable.Int32( 2057 ), StringTable.Get( 408057 ), StringTable.Get( 408051 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 136 ), PaperSourceKinds.Kind88, (uint) NumberTable.Int32( 2058 ), StringTable.Get( 408043 ), StringTable.Get( 408024 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 93 ), PaperSourceKinds.Kind36, (uint) NumberTable.Int32( 2059 ), StringTable.Get( 408010 ), StringTable.Get( 408120 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 129 ), PaperSourceKinds.Kind81, (uint) NumberTable.Int32( 2060 ), StringTable.Get( 408104 ), StringTable.Get( 408091 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 120 ), PaperSourceKinds.Kind71, (uint) NumberTable.Int32( 2061 ), StringTable.Get( 408067 ), StringTable.Get( 408177 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 82 ), PaperSourceKinds.Kind22, (uint) NumberTable.Int32( 2062 ), StringTable.Get( 408161 ), StringTable.Get( 408152 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 417 ), PaperSourceKinds.Kind130, (uint) NumberTable.Int32( 2063 ), StringTable.Get( 408139 ), StringTable.Get( 408134 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 76 ), PaperSourceKinds.Kind13, (uint) NumberTable.Int32( 2064 ), StringTable.Get( 408248 ), StringTable.Get( 408242 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 133 ), PaperSourceKinds.Kind85, (uint) NumberTable.Int32( 2065 ), StringTable.Get( 408231 ), StringTable.Get( 408212 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 73 ), PaperSourceKinds.Kind33, (uint) NumberTable.Int32( 1952 ), StringTable.Get( 408193 ), StringTable.Get( 408308 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 117 ), PaperSourceKinds.Kind68, (uint) NumberTable.Int32( 2066 ), StringTable.Get( 408295 ), StringTable.Get( 408280 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 149 ), PaperSourceKinds.Kind103, (uint) NumberTable.Int32( 2067 ), StringTable.Get( 408274 ), StringTable.Get( 408260 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 135 ), PaperSourceKinds.Kind87, (uint) NumberTable.Int32( 2068 ), StringTable.Get( 408377 ), StringTable.Get( 408363 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 265 ), PaperSourceKinds.Kind127, (uint) NumberTable.Int32( 2069 ), StringTable.Get( 408333 ), StringTable.Get( 408321 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 124 ), PaperSourceKinds.Kind76, (uint) NumberTable.Int32( 2070 ), StringTable.Get( 408433 ), StringTable.Get( 408428 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 125 ), PaperSourceKinds.Kind77, (uint) NumberTable.Int32( 2071 ), StringTable.Get( 408418 ), StringTable.Get( 408404 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 332 ), PaperSourceKinds.Kind119, (uint) NumberTable.Int32( 2072 ), StringTable.Get( 408398 ), StringTable.Get( 408385 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 43 ), PaperSourceKinds.Kind44, (uint) NumberTable.Int32( 2073 ), StringTable.Get( 408504 ), StringTable.Get( 408492 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 104 ), PaperSourceKinds.Kind51, (uint) NumberTable.Int32( 2074 ), StringTable.Get( 408486 ), StringTable.Get( 408476 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 111 ), PaperSourceKinds.Kind61, (uint) NumberTable.Int32( 2074 ), StringTable.Get( 408474 ), StringTable.Get( 408460 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 85 ), PaperSourceKinds.Kind25, (uint) NumberTable.Int32( 2075 ), StringTable.Get( 408454 ), StringTable.Get( 408568 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 145 ), PaperSourceKinds.Kind98, (uint) NumberTable.Int32( 2076 ), StringTable.Get( 408556 ), StringTable.Get( 408550 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 88 ), PaperSourceKinds.Kind28, (uint) NumberTable.Int32( 2077 ), StringTable.Get( 408538 ), StringTable.Get( 408523 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 144 ), PaperSourceKinds.Kind97, (uint) NumberTable.Int32( 2078 ), StringTable.Get( 394293 ), StringTable.Get( 394291 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 86 ), PaperSourceKinds.Kind26, (uint) NumberTable.Int32( 2079 ), StringTable.Get( 394277 ), StringTable.Get( 394271 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 430 ), PaperSourceKinds.Kind140, (uint) NumberTable.Int32( 2080 ), StringTable.Get( 394253 ), StringTable.Get( 408404 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 77 ), PaperSourceKinds.Kind14, (uint) NumberTable.Int32( 2081 ), StringTable.Get( 394241 ), StringTable.Get( 408280 ) ),
                new KnownPageSize( (PaperSize) NumberTable.Int32( 105 ), PaperSourceKinds.Kind52, (uint) NumberTable.Int32( 2082 ), StringTable.Get( 394362 ), StringTable.Get( 394350 ) ),
            };

        /// <summary>
        /// Fixed at construction and never reassigned. Only GetName(PaperSize) reads it, and
        /// GetName(PaperSourceKind) reaches it only on its standard branch. Two converters built
        /// with different cultures can therefore name the same size differently.
        /// </summary>
        private readonly CultureInfo UiCulture;

        /// <summary>
        /// Captures CurrentUICulture once, when the converter is created. A later change to the
        /// thread's UI culture does not reach an existing instance, so create a new converter to
        /// pick it up.
        /// </summary>
        public PageSizeConverter() : this( CultureInfo.CurrentUICulture )
        {
        }

        /// <summary>
        /// The culture is stored without a null check. A null culture only fails later, with a
        /// NullReferenceException, when GetName reads its TwoLetterISOLanguageName.
        /// </summary>
        public PageSizeConverter( CultureInfo culture ) => UiCulture = culture;

        /// <summary>
        /// Gets the known size corresponding to a <see cref="PaperSize"/> value.
        /// </summary>
        /// <returns>
        /// Found known size; throws if the value isn't in the table.
        /// </returns>
        private static KnownPageSize GetKnownSize( PaperSize value )
        {
            // Linear search from the start of the table. A value that is not listed costs one
            // comparison per entry, 139 in all, before the exception.
            var i = 0;
            // Reads Length on every pass, so the loop always stops at the current table end even
            // if the array is replaced.
            while ( i < KnownPageSizes.Length )
            {
               // KnownPageSize is a struct, so this local is a copy of the element. Changing it
               // would not change the table.
               var knownSize =  KnownPageSizes[i];
               // Compares only the Size field. If two entries held the same size, the earlier one
               // would always win and the later one could never be returned here.
               if (knownSize.Size != value)
                    i++;
               else
                   return knownSize;
            }

            // Reached only after every entry has failed to match. This path throws PdfException,
            // whereas GetPaperSize reports a bad code with ArgumentException, so callers catching
            // one type will not catch the other.
            throw new PdfException( StringTable.Get( 405694 ) );
        }

        /// <summary>
        /// Gets the paper size for a numeric paper code.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// If the code doesn't map to a paper size.
        /// </exception>
        public static PaperSize GetPaperSize( uint code )
        {
            // PaperSizeCodes.FromCode does the mapping. This method only turns its no-match result
            // into an exception.
            var size = PaperSizeCodes.FromCode( code );
            // (PaperSize)(-1) is the value this code treats as "no mapping". The ArgumentException
            // gets its message and its parameter name, in that order, from StringTable.
            if ( size == (PaperSize) (-1) )
                throw new ArgumentException( StringTable.Get( 405666 ), StringTable.Get( 405756 ) );
            // The result is not checked against KnownPageSizes. A code that maps to a size missing
            // from the table passes here, but GetName for that size would then throw PdfException.
            return size;
        }

        /// <summary>
        /// Gets all known paper sizes, optionally without the first table entry.
        /// </summary>
        public static PaperSize[] GetPaperSizes( bool includeFirst )
        {
            // The output follows table order; it is not sorted by size value.
            var count = KnownPageSizes.Length;
            // Example: with 139 entries, includeFirst true gives an array of 139 and false gives
            // 138. The table is non-empty, so the length never goes negative.
            var sizes = new PaperSize[count - ( includeFirst ? 0 : 1 )];
            // Separate write position, because the read index starts at 1 when the first entry is
            // skipped. For example, table entry 1 goes to sizes[0].
            var index = 0;
            // Skipping only ever drops index 0, the entry built from NumberTable.Int32(422).
            // Reordering the table changes which size is left out.
            for ( var i = includeFirst ? 0 : 1; i < count; i++ )
            {
                // Copies only the Size field. Kind, Width and the names are not part of this
                // result.
                sizes[index] = KnownPageSizes[i].Size;
                // After the loop, index equals sizes.Length, so every slot is filled exactly once.
                index++;
            }
            // A fresh array on each call, so callers may change it without affecting the table.
            return sizes;
        }

        /// <summary>
        /// Gets name of known paper size
        /// </summary>
        public string GetName( PaperSize value )
        {
            // The lookup runs before the culture is read. An unlisted value therefore throws
            // PdfException whatever the culture is.
            var knownSize = GetKnownSize( value );
            // Only the language part of the culture decides. For example, en-US and en-GB both
            // give "en" and get the English name; fr-FR gives "fr" and InvariantCulture gives
            // "iv", so both get the other name.
            switch ( UiCulture.TwoLetterISOLanguageName )
            {
                // Exact string match on the two-letter code. Any language other than "en" falls
                // through to the default branch.
                case "en":
                    // The English-culture name. Several entries hold the same string id here, so
                    // different sizes can return identical text.
                    return knownSize.EnUsStandardName;

                // Covers every non-English culture, including the invariant culture.
                default:
                    // The name for non-English cultures. For entries built with the same id in
                    // both positions, this equals the English name.
                    return knownSize.PlatformStandardName;
            }
        }

        /// <summary>
        /// Chooses by IsStandard: standard kinds resolve through the paper-size table, and other
        /// kinds get generated text. The culture affects only the standard branch.
        /// </summary>
        public string GetName( PaperSourceKind value )
        {
            // On the standard branch, Code goes through PaperSizeCodes.FromCode into
            // GetName(PaperSize). A code it cannot map arrives as (PaperSize)(-1), and unless an
            // entry has that size, GetKnownSize throws PdfException. On the other branch, the
            // format string uses only {0} and {1}, so IsStandard and Code appear in the result
            // only through the scaled number. That number is NumberTable.Double(16) times Code,
            // cast to int, which cuts off the fraction. For example, a product of 595.7 gives
            // "595×" followed by Name and " DIP".
            return value.IsStandard
                ? GetName( PaperSizeCodes.FromCode( value.Code ) )
                : string.Format( "{0}×{1} DIP", (int) ( NumberTable.Double( 16 ) * value.Code ), value.Name, value.IsStandard, value.Code );
        }
    }
}
