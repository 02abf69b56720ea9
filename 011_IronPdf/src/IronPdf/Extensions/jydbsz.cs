/*
 * Serves as a plain mutable holder for six values: a jydbsy, a jydbqr, a float sequence, a jydbop
 * context, a jydbtt kind and a boolean. Each is read and written through a property that stores
 * the value with no checks or side effects.
 */
using System;
using System.Collections.Generic;
using IronPdf.DeviceDescription;

namespace IronPdf.Extensions
{
    internal class jydbsz
    {
        /// <summary>
        /// Primary, Secondary and Context start as null until they are assigned.
        /// </summary>
        private jydbsy primary;

        private jydbqr secondary;

        /// <summary>
        /// Starts as an empty array, so enumerating Values on a fresh instance yields nothing
        /// instead of failing. A caller can still set it to null.
        /// </summary>
        private IEnumerable<float> values = Array.Empty<float>();

        private jydbop context;

        /// <summary>
        /// Starts at the shared jydbsv.hwdont object, so an unset Kind still refers to a jydbtt
        /// rather than null.
        /// </summary>
        private jydbtt kind = jydbsv.hwdont;

        private bool flag;

        public jydbsy Primary
        {
            get
            {
                return primary;
            }
            set
            {
                primary = value;
            }
        }

        public jydbqr Secondary
        {
            get
            {
                return secondary;
            }
            set
            {
                secondary = value;
            }
        }

        public IEnumerable<float> Values
        {
            get
            {
                return values;
            }
            set
            {
                values = value;
            }
        }

        public jydbop Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
            }
        }

        public jydbtt Kind
        {
            get
            {
                return kind;
            }
            set
            {
                kind = value;
            }
        }

        public bool Flag
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }
    }
}
