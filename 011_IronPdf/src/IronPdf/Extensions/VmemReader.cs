/*
 * Nested helper types of the partial VmemReader class. FileSizeComparer orders itself against
 * other instances by its obkvms field, then its obkvmu field. FileSizeRelativeComparer orders any
 * mix of FileSizeComparer and FileEntry objects: it first reduces each to a pair of strings, then
 * compares the first strings and uses the second pair only on a tie. The enums give fixed integer
 * values to numbered steps.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed partial class VmemReader : _RefConst, MemberInit, Initializer
    {
        private partial class FileSizeComparer : IComparable
        {
            /// <summary>
            /// obkvms is checked first, and obkvmu only decides when obkvms matches under
            /// StringUtil.Matches. For example, obkvms "a" against "b" returns the negative ordinal
            /// result without looking at obkvmu. A null argument or one of another type fails the
            /// cast and returns ConstantTable.Value(2).
            /// </summary>
            int IComparable.CompareTo(object obj)
			{
				{
                    FileSizeComparer otherSize = obj as FileSizeComparer;
                    if (otherSize != null)
                    {
                        if (StringUtil.Matches(obkvms, otherSize.obkvms))
                        {
                            if (StringUtil.Matches(obkvmu, otherSize.obkvmu))
                            {
                                return ConstantTable.Value(0);
                            }
                            return string.CompareOrdinal(obkvmu, otherSize.obkvmu);
                        }
                        return string.CompareOrdinal(obkvms, otherSize.obkvms);
                    }
                    return ConstantTable.Value(2);
                }
            }
        }

        private class FileSizeRelativeComparer : IComparer<object>
		{
			/// <summary>
			/// Callers share this single comparer instead of allocating one per sort.
			/// </summary>
			internal static IComparer<object> Instance
			{
				get
				{
					return s_instance;
				}
			}
			/// <summary>
			/// The comparer keeps no state, so one static instance created when the type
			/// initializes is enough.
			/// </summary>
			private static IComparer<object> s_instance = new FileSizeRelativeComparer();
			/// <summary>
			/// Null comes before non-null (-1). Two nulls give ConstantTable.Value(0), and non-null
			/// against null gives ConstantTable.Value(2). This happens before any cast, so nulls
			/// never reach the throwing branches.
			/// </summary>
			public int Compare(object x, object y)
            {
                string xSize, xDaysModified;
                if (x == null)
                {
                    if (y != null)
                    {
                        return -1;
                    }
                    return ConstantTable.Value(0);
                }
                if (y == null)
                {
                    return ConstantTable.Value(2);
                }
                string ySize, yDaysModified;
                // For a FileSizeComparer the second key is obkvmt, not obkvmu, so this order can
                // differ from FileSizeComparer.CompareTo.
                FileSizeComparer xFsc = x as FileSizeComparer;
                if (xFsc != null)
                {
                    xSize = xFsc.obkvms;
                    xDaysModified = xFsc.obkvmt;
                }
                else
                {
                    // A FileEntry supplies Name and FullName in the same two key slots, so both
                    // kinds can be sorted together.
                    FileEntry xFsi = x as FileEntry;
                    if (xFsi != null)
                    {
                        xSize = xFsi.Name;
                        xDaysModified = xFsi.FullName;
                    }
                    else
                    {
                        // Any object that is neither a FileSizeComparer nor a FileEntry cannot be
                        // ordered, and the comparison throws.
                        throw new InvalidArgumentException(ExceptionResource.IOI_InvalidOperation, string.Empty);
                    }
                }

                FileSizeComparer yFsc = y as FileSizeComparer;
                if (yFsc != null)
                {
                    ySize = yFsc.obkvms;
                    yDaysModified = yFsc.obkvmt;
                }
                else
                {
                    FileEntry yFsi = y as FileEntry;
                    if (yFsi != null)
                    {
                        ySize = yFsi.Name;
                        yDaysModified = yFsi.FullName;
                    }
                    else
                    {
                        throw new InvalidArgumentException(ExceptionResource.IOI_InvalidOperation, string.Empty);
                    }
                }
                // The string comparison kind comes from ConstantTable. For ("a","x") against
                // ("a","y"), the first keys tie, so the second keys decide.
                int retValue = string.Compare(xSize, ySize, (StringComparison)ConstantTable.Value(1));
                if (retValue != 0)
                {
                    return retValue;
                }
                return string.Compare(xDaysModified, yDaysModified, (StringComparison)ConstantTable.Value(1));
            }
        }

        /// <summary>
        /// Each member's value equals its step number, 0 through 20. The casts between these values
        /// and integers depend on that.
        /// </summary>
        private enum ReadStep
        {
            Step0 = 0,
            Step1 = 1,
            Step2 = 2,
            Step3 = 3,
            Step4 = 4,
            Step5 = 5,
            Step6 = 6,
            Step7 = 7,
            Step8 = 8,
            Step9 = 9,
            Step10 = 10,
            Step11 = 11,
            Step12 = 12,
            Step13 = 13,
            Step14 = 14,
            Step15 = 15,
            Step16 = 16,
            Step17 = 17,
            Step18 = 18,
            Step19 = 19,
            Step20 = 20,
        }

        /// <summary>
        /// Three steps, numbered 0 through 2.
        /// </summary>
        private enum ResetStep
        {
            Step0 = 0,
            Step1 = 1,
            Step2 = 2,
        }

        private enum WriteStep
        {
            Step0 = 0,
            Step1 = 1,
            Step2 = 2,
            Step3 = 3,
            Step4 = 4,
            Step5 = 5,
        }

        /// <summary>
        /// Only two steps, 0 and 1.
        /// </summary>
        private enum CheckStep
        {
            Step0 = 0,
            Step1 = 1,
        }

        private enum ScanStep
        {
            Step0 = 0,
            Step1 = 1,
            Step2 = 2,
            Step3 = 3,
            Step4 = 4,
            Step5 = 5,
            Step6 = 6,
            Step7 = 7,
            Step8 = 8,
            Step9 = 9,
            Step10 = 10,
            Step11 = 11,
            Step12 = 12,
            Step13 = 13,
            Step14 = 14,
        }

        private enum OrderStep
        {
            Step0 = 0,
            Step1 = 1,
            Step2 = 2,
            Step3 = 3,
        }

        private enum CompareStep
        {
            Step0 = 0,
            Step1 = 1,
            Step2 = 2,
        }

        /// <summary>
        /// Six steps, numbered 0 through 5, like WriteStep.
        /// </summary>
        private enum FinishStep
        {
            Step0 = 0,
            Step1 = 1,
            Step2 = 2,
            Step3 = 3,
            Step4 = 4,
            Step5 = 5,
        }
    }
}
