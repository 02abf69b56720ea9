/*
 * Keeps a fixed-length array of genes, each an IOperation, an IOperand or empty, alongside an
 * occupied array that marks which slots are claimed. Insert and Add claim a run of slots through
 * Reserve and store the item only in the first slot of that run. RemoveAt rebuilds both arrays one
 * slot shorter and shrinks any operation whose run covered the removed slot. IsComplete and
 * TryEvaluate read the finished array.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class Chromosome : IChromosome
    {
        /// <summary>
        /// Type codes used by GetGeneType and GetItemType. The static constructor sets them to 1, 0
        /// and 3, and anything that fits none of them gets -1.
        /// </summary>
        public static int OperationType;
        public static int EmptyType;
        public static int OperandType;

        protected object[] genes;
        protected int count, position, tag;
        protected bool[] occupied;

        internal Chromosome(int size)
        {
            count = size;
            genes = new object[size];
            position = 0;
            occupied = new bool[size];
        }

        private int GetGeneType(int index)
        {
            if (genes[index] == null)
                return EmptyType;
            if (genes[index] is IOperation)
                return OperationType;
            if (genes[index] is IOperand)
                return OperandType;
            return -1;
        }

        private int GetItemType(Object item)
        {
            if (item == null)
                return EmptyType;
            if (item is IOperation)
                return OperationType;
            if (item is IOperand)
                return OperandType;
            return -1;
        }

        /// <summary>
        /// Appends at position, which Insert advances by the item's slot width, so an operation of
        /// Size 3 added at 0 moves position to 3.
        /// </summary>
        internal int Add(Object item)
        {
            return Insert(item, position);
        }

        internal int Insert(Object item, int index)
        {
            if (item == null)
                throw new Exception("Item cannot be null");
            if (index < 0 || index > count)
                throw new Exception("Index is out of range");
            if (GetItemType(item) != OperationType && GetItemType(item) != OperandType)
                throw new ArgumentException("Add operation requires an IOperation or an operand");
            // An operation spans Size slots and an operand spans one; if Reserve fails, genes
            // stays unchanged and the method returns -1.
            int size = (item is IOperation) ? ((IOperation)item).Size : 1;
            if (!Reserve(index, size))
                return -1;
            genes[index] = item;
            position += size;
            return index;
        }

        internal void RemoveAt(int index)
        {
            if (index >= count || index < 0)
                throw new Exception(string.Format("Stack count is {0}, but requested number of elements is {1}",
                    index, count));
            // Example: with count 6 and index 3, an operation at slot 1 with Size 4 covers slots 1
            // to 4. Since 1 + 4 > 3, its Size drops to 3, and slots 4 and 5 shift down to 3 and 4.
            count--;
            bool[] newOccupied = new bool[count];
            Object[] newGenes = new Object[count];
            for (int i = 0; i < index; i++)
            {
                newOccupied[i] = occupied[i];
                newGenes[i] = genes[i];
                if (newGenes[i] is IOperation && i + ((IOperation)newGenes[i]).Size > index)
                    ((IOperation)newGenes[i]).Size = ((IOperation)genes[i]).Size - 1;
            }
            for (int j = index; j < count; j++)
            {
                newOccupied[j] = occupied[j + 1];
                newGenes[j] = genes[j + 1];
            }
            // A removed operation wider than one slot stays at its index with Size reduced by one,
            // rather than being replaced by the item that shifted down.
            if (genes[index] is IOperation && ((IOperation)genes[index]).Size > 1)
            {
                newGenes[index] = genes[index];
                ((IOperation)newGenes[index]).Size = ((IOperation)newGenes[index]).Size - 1;
            }
            occupied = newOccupied;
            genes = newGenes;
        }

        internal bool IsOccupied(int index)
        {
            return occupied[index];
        }

        internal bool Reserve(int index)
        {
            return Reserve(index, 1);
        }

        /// <summary>
        /// Claims the slots in order and rolls back on a conflict. Example: if slot 4 is taken,
        /// Reserve(2, 4) marks slots 2 and 3, meets slot 4, clears slots 3 and 2, and returns
        /// false.
        /// </summary>
        internal bool Reserve(int start, int length)
        {
            if (start < 0 || start + length > count)
                throw new Exception("Requested range is out of bounds");
            for (int i = start; i < start + length; i++)
            {
                if (occupied[i])
                {
                    for (int j = i - 1; j >= start; j--)
                    {
                        occupied[j] = false;
                    }
                    return false;
                }
                occupied[i] = true;
            }
            return true;
        }

        /// <summary>
        /// Only fills a free slot. A null item leaves the slot unclaimed, and a non-null item marks
        /// it occupied without any type check.
        /// </summary>
        internal void SetGene(Object item, int index)
        {
            if (occupied[index])
                throw new ArgumentException("Requesting null gene, but it's not empty");
            genes[index] = item;
            if (item != null)
            {
                occupied[index] = true;
            }
        }

        public Object GetGene(int index)
        {
            if (index < 0 || index > count)
                throw new Exception(string.Format("Requesting element with index {0} but count is {1}", index, count));
            return genes[index];
        }

        public bool IsSupported()
        {
            return true;
        }

        public ArrayList Items
        {
            get
            {
                return new ArrayList();
            }
        }

        public int Count
        {
            get
            {
                return count;
            }
        }

        public int Tag
        {
            set
            {
                tag = value;
            }
            get
            {
                return tag;
            }
        }

        public int TypeId
        {
            get
            {
                return 85;
            }
        }

        /// <summary>
        /// Any null slot makes the chromosome incomplete, and that includes the trailing slots of a
        /// multi-slot operation, which Insert leaves null.
        /// </summary>
        public bool IsComplete()
        {
            for (int i = 0; i < count; i++)
            {
                if (genes[i] == null)
                {
                    return false;
                }
            }
            return true;
        }

        public bool IsReadOnly()
        {
            return false;
        }

        /// <summary>
        /// Only EvaluationException becomes false; any other exception from the evaluator
        /// propagates.
        /// </summary>
        public bool TryEvaluate(IChromosomeEvaluator evaluator)
        {
            try
            {
                return evaluator.Evaluate(this);
            }
            catch (EvaluationException)
            {
                return false;
            }
        }

        static Chromosome()
        {
            OperationType = 1;
            EmptyType = 0;
            OperandType = 3;
        }
    }
}
