/*
 * Builds TIFF directory entries, each a cuqxka holding a tag, a TiffType, a value count and a
 * 64-bit value field. The values come from the argument array that wbxwoe returns for the tag.
 * wbxwjt is the general path: it picks, by the field's type, how to read those arguments and which
 * per-type writer (wbxwka, wbxwkb, wbxwkc, wbxwkg, wbxwkh, wbxwki) stores them. The other routines
 * build entries of fixed shape: one short, a repeated double, a short array, or several short
 * arrays written one after another. A false result from any writer makes the building routine
 * leave through its alternate return.
 */
using System ;
using BitMiracle.LibTiff.Classic ;

namespace IronPdf.Extensions
{
    internal sealed partial class cuqxjk : IDisposable
    {
        /// <summary>
        /// Fills entry from the field descriptor, then switches on the type to read and store the
        /// values. Every case has the same shape: a writer returning true breaks to the common
        /// final return, and any other result returns the alternate constant-derived result at
        /// once. Types outside the listed cases leave the value field as it was and reach the final
        /// return.
        /// </summary>
        private bool wbxwjt ( ref cuqxka entry , cuqxjn field )
        {
            short count = field.likugq ;
            // Tag, type and the descriptor's count are set before any value is read, so the
            // writers see them. Several branches below replace the count with one read from the
            // arguments.
            entry.rcvdxx = field.Tag ;
            entry.rcvdxy = field.likugr ;
            entry.rcvdxz = count ;

            switch ( field.likugr )
            {
            case TiffType.SHORT :
            case TiffType.SSHORT :
            {
                // When likugu is set, one argument slot carries the count and another carries the
                // values. Otherwise a single slot holds the values and the descriptor's count
                // stands. Every numeric case below uses this same layout.
                if ( field.likugu )
                {
                    short [] values ;
                    // A descriptor count equal to this looked-up constant means the real count is
                    // an int read through pjbewv. Any other count is replaced by a short read
                    // through pjbewt. Either way the entry's count comes from the arguments.
                    if ( count == curcik.emplcv ( 31 ) )
                    {
                        cuqxjj [] args = wbxwoe ( field.Tag ) ;
                        int valueCount = args [ curcik.emplcv ( 0 ) ].pjbewv ( ) ;
                        values = args [ curcik.emplcv ( 1 ) ].pjbexc ( ) ;
                        entry.rcvdxz = valueCount ;
                    }
                    else
                    {
                        cuqxjj [] args = wbxwoe ( field.Tag ) ;
                        count = args [ curcik.emplcv ( 0 ) ].pjbewt ( ) ;
                        values = args [ curcik.emplcv ( 1 ) ].pjbexc ( ) ;
                        entry.rcvdxz = count ;
                    }
                    // The writer's result decides between breaking to the common return and
                    // leaving at once through the alternate return.
                    if ( wbxwkb ( ref entry , values ) )
                        break ;
                    return curcik.emplcv ( 0 ) != 0 ;
                }

                // A single short without likugu is encoded inline by wbxwjm from the entry's type,
                // and no writer is called.
                if ( count == curcik.emplcv ( 1 ) )
                {
                    short value = wbxwoe ( field.Tag ) [ curcik.emplcv ( 0 ) ].pjbewt ( ) ;
                    entry.rcvdya = wbxwjm ( entry.rcvdxy , value ) ;
                    break ;
                }

                // Other counts read a whole short array and leave it to wbxwkb to pack it into the
                // value field or pass it to wbxwkn.
                short [] array = wbxwoe ( field.Tag ) [ curcik.emplcv ( 0 ) ].pjbexc ( ) ;
                if ( wbxwkb ( ref entry , array ) )
                    break ;
                return curcik.emplcv ( 0 ) != 0 ;
            }
            case TiffType.LONG :
            case TiffType.SLONG :
            case TiffType.IFD :
            {
                if ( field.likugu )
                {
                    int [] values ;
                    if ( count == curcik.emplcv ( 31 ) )
                    {
                        cuqxjj [] args = wbxwoe ( field.Tag ) ;
                        int valueCount = args [ curcik.emplcv ( 0 ) ].pjbewv ( ) ;
                        values = args [ curcik.emplcv ( 1 ) ].pjbexe ( ) ;
                        entry.rcvdxz = valueCount ;
                    }
                    else
                    {
                        cuqxjj [] args = wbxwoe ( field.Tag ) ;
                        count = args [ curcik.emplcv ( 0 ) ].pjbewt ( ) ;
                        values = args [ curcik.emplcv ( 1 ) ].pjbexe ( ) ;
                        entry.rcvdxz = count ;
                    }
                    if ( wbxwkc ( ref entry , values ) )
                        break ;
                    return curcik.emplcv ( 0 ) != 0 ;
                }

                // A single value of the long family is stored straight into the value field from
                // pjbeww, again without a writer.
                if ( count == curcik.emplcv ( 1 ) )
                {
                    cuqxjj [] args = wbxwoe ( field.Tag ) ;
                    entry.rcvdya = args [ curcik.emplcv ( 0 ) ].pjbeww ( ) ;
                    break ;
                }

                int [] array = wbxwoe ( field.Tag ) [ curcik.emplcv ( 0 ) ].pjbexe ( ) ;
                if ( wbxwkc ( ref entry , array ) )
                    break ;
                return curcik.emplcv ( 0 ) != 0 ;
            }
            case TiffType.RATIONAL :
            case TiffType.SRATIONAL :
            {
                if ( field.likugu )
                {
                    float [] values ;
                    if ( count == curcik.emplcv ( 31 ) )
                    {
                        cuqxjj [] args = wbxwoe ( field.Tag ) ;
                        int valueCount = args [ curcik.emplcv ( 0 ) ].pjbewv ( ) ;
                        values = args [ curcik.emplcv ( 1 ) ].pjbexh ( ) ;
                        entry.rcvdxz = valueCount ;
                    }
                    else
                    {
                        cuqxjj [] args = wbxwoe ( field.Tag ) ;
                        count = args [ curcik.emplcv ( 0 ) ].pjbewt ( ) ;
                        values = args [ curcik.emplcv ( 1 ) ].pjbexh ( ) ;
                        entry.rcvdxz = count ;
                    }
                    if ( wbxwkg ( ref entry , values ) )
                        break ;
                    return curcik.emplcv ( 0 ) != 0 ;
                }

                // Unlike the short and long cases, a single rational still goes through wbxwkg,
                // wrapped in a one-element array.
                if ( count == curcik.emplcv ( 1 ) )
                {
                    float [] single = new float [ curcik.emplcv ( 1 ) ] ;
                    cuqxjj [] args = wbxwoe ( field.Tag ) ;
                    single [ curcik.emplcv ( 0 ) ] = args [ curcik.emplcv ( 0 ) ].pjbewy ( ) ;
                    if ( wbxwkg ( ref entry , single ) )
                        break ;
                    return curcik.emplcv ( 0 ) != 0 ;
                }

                float [] array = wbxwoe ( field.Tag ) [ curcik.emplcv ( 0 ) ].pjbexh ( ) ;
                if ( wbxwkg ( ref entry , array ) )
                    break ;
                return curcik.emplcv ( 0 ) != 0 ;
            }
            // Same layout as the rational case, but the floats are stored through wbxwkh.
            case TiffType.FLOAT :
            {
                if ( field.likugu )
                {
                    float [] values ;
                    if ( count == curcik.emplcv ( 31 ) )
                    {
                        cuqxjj [] args = wbxwoe ( field.Tag ) ;
                        int valueCount = args [ curcik.emplcv ( 0 ) ].pjbewv ( ) ;
                        values = args [ curcik.emplcv ( 1 ) ].pjbexh ( ) ;
                        entry.rcvdxz = valueCount ;
                    }
                    else
                    {
                        cuqxjj [] args = wbxwoe ( field.Tag ) ;
                        count = args [ curcik.emplcv ( 0 ) ].pjbewt ( ) ;
                        values = args [ curcik.emplcv ( 1 ) ].pjbexh ( ) ;
                        entry.rcvdxz = count ;
                    }
                    if ( wbxwkh ( ref entry , values ) )
                        break ;
                    return curcik.emplcv ( 0 ) != 0 ;
                }

                if ( count == curcik.emplcv ( 1 ) )
                {
                    float [] single = new float [ curcik.emplcv ( 1 ) ] ;
                    cuqxjj [] args = wbxwoe ( field.Tag ) ;
                    single [ curcik.emplcv ( 0 ) ] = args [ curcik.emplcv ( 0 ) ].pjbewy ( ) ;
                    if ( wbxwkh ( ref entry , single ) )
                        break ;
                    return curcik.emplcv ( 0 ) != 0 ;
                }

                float [] array = wbxwoe ( field.Tag ) [ curcik.emplcv ( 0 ) ].pjbexh ( ) ;
                if ( wbxwkh ( ref entry , array ) )
                    break ;
                return curcik.emplcv ( 0 ) != 0 ;
            }
            // Doubles are read with pjbexi or pjbewz and stored through wbxwki. A single value is
            // wrapped in a one-element array, as for rationals.
            case TiffType.DOUBLE :
            {
                if ( field.likugu )
                {
                    double [] values ;
                    if ( count == curcik.emplcv ( 31 ) )
                    {
                        cuqxjj [] args = wbxwoe ( field.Tag ) ;
                        int valueCount = args [ curcik.emplcv ( 0 ) ].pjbewv ( ) ;
                        values = args [ curcik.emplcv ( 1 ) ].pjbexi ( ) ;
                        entry.rcvdxz = valueCount ;
                    }
                    else
                    {
                        cuqxjj [] args = wbxwoe ( field.Tag ) ;
                        count = args [ curcik.emplcv ( 0 ) ].pjbewt ( ) ;
                        values = args [ curcik.emplcv ( 1 ) ].pjbexi ( ) ;
                        entry.rcvdxz = count ;
                    }
                    if ( wbxwki ( ref entry , values ) )
                        break ;
                    return curcik.emplcv ( 0 ) != 0 ;
                }

                if ( count == curcik.emplcv ( 1 ) )
                {
                    double [] single = new double [ curcik.emplcv ( 1 ) ] ;
                    cuqxjj [] args = wbxwoe ( field.Tag ) ;
                    single [ curcik.emplcv ( 0 ) ] = args [ curcik.emplcv ( 0 ) ].pjbewz ( ) ;
                    if ( wbxwki ( ref entry , single ) )
                        break ;
                    return curcik.emplcv ( 0 ) != 0 ;
                }

                double [] array = wbxwoe ( field.Tag ) [ curcik.emplcv ( 0 ) ].pjbexi ( ) ;
                if ( wbxwki ( ref entry , array ) )
                    break ;
                return curcik.emplcv ( 0 ) != 0 ;
            }
            // The text comes from a different slot depending on likugu. No count is read from the
            // arguments here, because the count is taken from the encoded byte length.
            case TiffType.ASCII :
            {
                cuqxjj [] args = wbxwoe ( field.Tag ) ;
                string text ;

                if ( field.likugu )
                    text = args [ curcik.emplcv ( 1 ) ].ToString ( ) ;
                else
                    text = args [ curcik.emplcv ( 0 ) ].ToString ( ) ;

                byte [] bytes = cqyjba.GetBytes ( text ) ;

                // Encoded text that already ends in a zero byte is stored unchanged, with the
                // count equal to its length. For example, bytes {65, 66, 0} give a count of 3.
                // Empty text has no last byte, so it takes the copying path below.
                if ( bytes.Length != 0 && bytes [ bytes.Length - curcik.emplcv ( 1 ) ] == 0 )
                {
                    entry.rcvdxz = bytes.Length ;
                    if ( wbxwka ( ref entry , bytes ) )
                        break ;
                    return curcik.emplcv ( 0 ) != 0 ;
                }

                // Otherwise the bytes are copied into a longer array whose added tail stays zero,
                // because new arrays are zero-filled. The count covers the whole new length, so
                // two encoded bytes give a count equal to the new array's length.
                byte [] terminated = new byte [ bytes.Length + curcik.emplcv ( 1 ) ] ;
                Buffer.BlockCopy ( bytes , curcik.emplcv ( 0 ) , terminated , curcik.emplcv ( 0 ) , bytes.Length ) ;
                entry.rcvdxz = terminated.Length ;
                if ( wbxwka ( ref entry , terminated ) )
                    break ;
                return curcik.emplcv ( 0 ) != 0 ;
            }
            // Bytes follow the same layout as the other numeric types: they are read via pjbexb or
            // pjbews and stored through wbxwka.
            case TiffType.BYTE :
            case TiffType.SBYTE :
            {
                if ( field.likugu )
                {
                    byte [] values ;
                    if ( count == curcik.emplcv ( 31 ) )
                    {
                        cuqxjj [] args = wbxwoe ( field.Tag ) ;
                        int valueCount = args [ curcik.emplcv ( 0 ) ].pjbewv ( ) ;
                        values = args [ curcik.emplcv ( 1 ) ].pjbexb ( ) ;
                        entry.rcvdxz = valueCount ;
                    }
                    else
                    {
                        cuqxjj [] args = wbxwoe ( field.Tag ) ;
                        count = args [ curcik.emplcv ( 0 ) ].pjbewt ( ) ;
                        values = args [ curcik.emplcv ( 1 ) ].pjbexb ( ) ;
                        entry.rcvdxz = count ;
                    }
                    if ( wbxwka ( ref entry , values ) )
                        break ;
                    return curcik.emplcv ( 0 ) != 0 ;
                }

                if ( count == curcik.emplcv ( 1 ) )
                {
                    byte [] single = new byte [ curcik.emplcv ( 1 ) ] ;
                    cuqxjj [] args = wbxwoe ( field.Tag ) ;
                    single [ curcik.emplcv ( 0 ) ] = args [ curcik.emplcv ( 0 ) ].pjbews ( ) ;
                    if ( wbxwka ( ref entry , single ) )
                        break ;
                    return curcik.emplcv ( 0 ) != 0 ;
                }

                byte [] array = wbxwoe ( field.Tag ) [ curcik.emplcv ( 0 ) ].pjbexb ( ) ;
                if ( wbxwka ( ref entry , array ) )
                    break ;
                return curcik.emplcv ( 0 ) != 0 ;
            }
            // UNDEFINED ignores likugu and branches on the descriptor count alone. A count of -1
            // reads a short count and the values from the arguments, and the looked-up constant
            // reads an int count. Any other count keeps the descriptor's count and takes the
            // values from one slot.
            case TiffType.UNDEFINED :
            {
                byte [] values ;
                if ( count == -1 )
                {
                    cuqxjj [] args = wbxwoe ( field.Tag ) ;
                    count = args [ curcik.emplcv ( 0 ) ].pjbewt ( ) ;
                    values = args [ curcik.emplcv ( 1 ) ].pjbexb ( ) ;
                    entry.rcvdxz = count ;
                }
                else if ( count == curcik.emplcv ( 31 ) )
                {
                    cuqxjj [] args = wbxwoe ( field.Tag ) ;
                    int valueCount = args [ curcik.emplcv ( 0 ) ].pjbewv ( ) ;
                    values = args [ curcik.emplcv ( 1 ) ].pjbexb ( ) ;
                    entry.rcvdxz = valueCount ;
                }
                else
                {
                    values = wbxwoe ( field.Tag ) [ curcik.emplcv ( 0 ) ].pjbexb ( ) ;
                }

                if ( wbxwka ( ref entry , values ) )
                    break ;
                return curcik.emplcv ( 0 ) != 0 ;
            }
            default :
                break ;
            }

            return curcik.emplcv ( 1 ) != 0 ;
        }

        /// <summary>
        /// Builds a one-value short entry with fixed type and count. The value is encoded inline by
        /// wbxwjm with that same type. No writer is called, so nothing here can report failure.
        /// </summary>
        private void wbxwjv ( TiffTag tag , ref cuqxka entry , short value )
        {
            entry.rcvdxx = tag ;
            entry.rcvdxy = ( TiffType ) curcik.emplcv ( 4 ) ;
            entry.rcvdxz = curcik.emplcv ( 1 ) ;
            entry.rcvdya = wbxwjm ( ( TiffType ) curcik.emplcv ( 4 ) , value ) ;
        }

        /// <summary>
        /// Reads one double for tag and repeats it cqyjbf.poebnu times, so every slot holds the
        /// same number. wbxwkj then stores the array under the given type with count cqyjbf.poebnu,
        /// and its result is returned unchanged.
        /// </summary>
        private bool wbxwjx ( TiffType type , TiffTag tag , ref cuqxka entry )
        {
            double [] values = new double [ cqyjbf.poebnu ] ;
            double value = wbxwoe ( tag ) [ curcik.emplcv ( 0 ) ].pjbewz ( ) ;

            for ( short i = ( short ) curcik.emplcv ( 0 ) ; i < cqyjbf.poebnu ; i = ( short ) ( i + curcik.emplcv ( 1 ) ) )
                values [ i ] = value ;

            return wbxwkj ( type , tag , ref entry , cqyjbf.poebnu , values ) ;
        }

        /// <summary>
        /// Reads two shorts from two argument slots into matching positions of a fresh array, and
        /// any other positions stay zero. Fixed type and count are set before wbxwkb packs the
        /// array or passes it on.
        /// </summary>
        private bool wbxwjy ( TiffTag tag , ref cuqxka entry )
        {
            short [] values = new short [ curcik.emplcv ( 3 ) ] ;
            entry.rcvdxx = tag ;
            cuqxjj [] args = wbxwoe ( tag ) ;
            values [ curcik.emplcv ( 1 ) ] = args [ curcik.emplcv ( 1 ) ].pjbewt ( ) ;
            entry.rcvdxy = ( TiffType ) curcik.emplcv ( 4 ) ;
            values [ curcik.emplcv ( 0 ) ] = args [ curcik.emplcv ( 0 ) ].pjbewt ( ) ;
            entry.rcvdxz = curcik.emplcv ( 3 ) ;
            return wbxwkb ( ref entry , values ) ;
        }

        /// <summary>
        /// Writes count short arrays one after another through wbxwkn, each with the same per-array
        /// count derived from a shift of cqyjbf.poebnn. The entry is then made to describe all of
        /// them at once.
        /// </summary>
        private bool wbxwjz ( TiffTag tag , ref cuqxka entry , int count , short [][] arrays )
        {
            entry.rcvdxx = tag ;
            // The offset is read before any array is written, so the entry points at the position
            // current when the call began. It is stored in the entry only after every write
            // succeeds.
            ulong offset = cqyjcc ;
            entry.rcvdxz = curcik.emplcv ( 1 ) << ( cqyjbf.poebnn & curcik.emplcv ( 94 ) ) ;
            entry.rcvdxy = ( TiffType ) curcik.emplcv ( 4 ) ;

            for ( int i = curcik.emplcv ( 0 ) ; i < count ; i += curcik.emplcv ( 1 ) )
            {
                // Each array is passed the per-array count, not a running total. A failed write
                // returns at once, leaving the entry with tag, type and the per-array count but an
                // unchanged value field.
                if ( ! wbxwkn ( ref entry , arrays [ i ] , entry.rcvdxz ) )
                    return curcik.emplcv ( 0 ) != 0 ;
            }

            // For example, three arrays of n values each give a total count of 3n.
            entry.rcvdxz *= count ;
            entry.rcvdya = offset ;
            return curcik.emplcv ( 1 ) != 0 ;
        }

        /// <summary>
        /// Stores a short array for an entry, and the oqmrjj setting in cqyjbx picks the layout.
        /// When the setting differs from the compared constant, counts up to one limit are packed
        /// as 32 bits and larger counts go to wbxwkn. When the setting matches, counts up to a
        /// second limit are packed into the full 64-bit field and larger ones go to wbxwkn.
        /// </summary>
        private bool wbxwkb ( ref cuqxka entry , short [] values )
        {
            if ( cqyjbx.oqmrjj == curcik.emplcv ( 101 ) || entry.rcvdxz > curcik.emplcv ( 3 ) )
            {
                if ( cqyjbx.oqmrjj != curcik.emplcv ( 101 ) || entry.rcvdxz > curcik.emplcv ( 14 ) )
                    return wbxwkn ( ref entry , values , entry.rcvdxz ) ;

                // oqmrji selects the packing order. Both branches fill the same value slots but
                // with different shift amounts, so which value lands in which part of the field
                // depends on it. Each later slot is added only once the count reaches the
                // threshold tested for it.
                if ( cqyjbx.oqmrji == curcik.emplcv ( 11 ) )
                {
                    entry.rcvdya = ( ulong ) values [ curcik.emplcv ( 0 ) ] << curcik.emplcv ( 103 ) ;
                    // Casting through ushort before widening keeps a negative short from
                    // sign-extending into the bits of the other packed values.
                    if ( entry.rcvdxz >= curcik.emplcv ( 3 ) )
                        entry.rcvdya |= ( ulong ) ( ushort ) values [ curcik.emplcv ( 1 ) ] << curcik.emplcv ( 36 ) ;
                    if ( entry.rcvdxz >= curcik.emplcv ( 4 ) )
                        entry.rcvdya |= ( ulong ) ( ushort ) values [ curcik.emplcv ( 3 ) ] << curcik.emplcv ( 35 ) ;
                    if ( entry.rcvdxz == curcik.emplcv ( 14 ) )
                        entry.rcvdya |= ( ulong ) values [ curcik.emplcv ( 4 ) ] & ( ulong ) curcik.emplcv ( 233 ) ;
                }
                else
                {
                    // In this order the first value is masked with a looked-up constant instead of
                    // being cast through ushort.
                    entry.rcvdya = ( ulong ) values [ curcik.emplcv ( 0 ) ] & ( ulong ) curcik.emplcv ( 233 ) ;
                    if ( entry.rcvdxz >= curcik.emplcv ( 3 ) )
                        entry.rcvdya |= ( ulong ) ( ushort ) values [ curcik.emplcv ( 1 ) ] << curcik.emplcv ( 35 ) ;
                    if ( entry.rcvdxz >= curcik.emplcv ( 4 ) )
                        entry.rcvdya |= ( ulong ) ( ushort ) values [ curcik.emplcv ( 3 ) ] << curcik.emplcv ( 36 ) ;
                    if ( entry.rcvdxz == curcik.emplcv ( 14 ) )
                        entry.rcvdya |= ( ulong ) values [ curcik.emplcv ( 4 ) ] << curcik.emplcv ( 103 ) ;
                }

                return curcik.emplcv ( 1 ) != 0 ;
            }

            // The 32-bit path packs the first value, plus a second one when the count matches the
            // tested constant. The uint casts zero-extend, so the upper half of the 64-bit value
            // field stays clear.
            if ( cqyjbx.oqmrji == curcik.emplcv ( 11 ) )
            {
                entry.rcvdya = ( uint ) ( values [ curcik.emplcv ( 0 ) ] << curcik.emplcv ( 35 ) ) ;
                if ( entry.rcvdxz == curcik.emplcv ( 3 ) )
                    entry.rcvdya |= ( uint ) ( values [ curcik.emplcv ( 1 ) ] & curcik.emplcv ( 233 ) ) ;
            }
            else
            {
                entry.rcvdya = ( uint ) ( values [ curcik.emplcv ( 0 ) ] & curcik.emplcv ( 233 ) ) ;
                if ( entry.rcvdxz == curcik.emplcv ( 3 ) )
                    entry.rcvdya |= ( uint ) ( values [ curcik.emplcv ( 1 ) ] << curcik.emplcv ( 35 ) ) ;
            }

            // Both packing paths end without calling a writer, so packed arrays never take the
            // alternate return.
            return curcik.emplcv ( 1 ) != 0 ;
        }
    }
}
