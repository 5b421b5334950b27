/*
 * Wraps a native table object for managed callers. FromPointer gives each native pointer a single
 * Table: the constructor registers the wrapper as the native backpointer, and later lookups return
 * that same object. Every native call gets its pointer through GetPointer, which throws
 * ExceptionObjectNotAlive once the handle is no longer alive. Data items are read and written
 * through a raw float pointer after an index check against the native size, and writes are
 * followed by _h_table_touch.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [Guid("558849f4-0be4-9918-2a67-156e31cb4853")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Table : object
    {
        /// <summary>
        /// Every method below reaches the native object only through this, so a dead handle stops
        /// the call in managed code before any native function receives the pointer.
        /// </summary>
        internal unsafe void* GetPointer()
        {
            if (!handle.IsAlive())
            {
                throw new ExceptionObjectNotAlive();
            }
            return handle.Peek();
        }

        public bool IsAlive()
        {
            return handle.IsAlive();
        }

        internal unsafe hcs_CSCallback.hcs_HObject handle;

        /// <summary>
        /// Private so that wrappers are only made through FromPointer, which reuses an existing wrapper
        /// for a native pointer already seen.
        /// </summary>
        private unsafe Table(void* native)
        {
            // The handle holds both this wrapper and the native pointer. FromPointer later gets
            // this object back through hcs_GetCSApiObject on the handle it finds by backpointer
            // index.
            handle = new hcs_CSCallback.hcs_HObject(this, native);

            // Registers the new wrapper with the native object; this must follow the assignment of
            // handle, because GetPointer reads it.
            hcs_CApi.hcs_C.h_table_set_backpointer(GetPointer(), hcs_CSCallback.hcs_Manager.toUserData(handle), hcs_CSCallback.hcs_Manager.deleteObject);
        }

        internal static unsafe Table FromPointer(void* native)
        {
            SOLRIFEN.ExceptionIxsazo.ThrowIfNull(native);

            Table table = null;

            // A value of -1 means no wrapper is registered yet. The new Table registers itself in
            // its constructor, so a second call with the same pointer takes the else branch and
            // returns the same object.
            int index = hcs_CApi.hcs_C.h_table_get_backpointer(native);
            if (index == -1)
            {
                table = new Table(native);
            }
            else
            {
                table = (Table)hcs_CSCallback.hcs_Manager.hcs_GetHObject(index).hcs_GetCSApiObject();
            }

            return table;
        }

        public unsafe void Delete()
        {
            SOLRIFEN.ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_table_delete(GetPointer()));
        }

        public unsafe double GetCovariance(int i, ContinuousChanceNode node1, ContinuousChanceNode node2)
        {
            SOLRIFEN.ExceptionIxsazo.ThrowArgumentIsNull(node1 == null || node2 == null);
            // prune turns i into a uint, so a negative i throws ExceptionUsage before the native
            // call is made.
            double covariance = hcs_CApi.hcs_C.h_table_get_covariance(GetPointer(), Conversion.prune(i), node1.GetPointer(), node2.GetPointer());
            SOLRIFEN.ExceptionIxsazo.ThrowException();
            return covariance;
        }

        /// <summary>
        /// Returns the size of the data array of this Table.
        /// </summary>
        /// <returns>The size of the data array of this Table.</returns>
        public int GetSize()
        {
            // A size above Int32.MaxValue cannot be expressed as an int, so prune throws
            // ExceptionUsage instead of returning a negative count.
            return Conversion.prune(GetSizeNative());
        }

        unsafe uint GetSizeNative()
        {
            uint size = hcs_CApi.hcs_C.h_table_get_size(GetPointer());
            SOLRIFEN.ExceptionIxsazo.ThrowIfUnderZero(size);
            return size;
        }

        public unsafe float GetDataItem(int index)
        {
            uint position, size = GetSizeNative();
            position = Conversion.prune(index);
            // prune rejects a negative index, and position is compared with the size read first.
            // For example, with size 6, index 5 reads data[5], while index 6 throws
            // IndexOutOfBounds.
            if (position >= size)
            {
                throw new ExceptionUsage(Messages.IndexOutOfBounds);
            }
            else
            {
                float* data = hcs_CApi.hcs_C.h_table_get_data(GetPointer());
                SOLRIFEN.ExceptionIxsazo.ThrowException();
                return data[position];
            }
        }

        public unsafe double GetMean(int i, ContinuousChanceNode node)
        {
            SOLRIFEN.ExceptionIxsazo.ThrowArgumentIsNull(node);
            double mean = hcs_CApi.hcs_C.h_table_get_mean(GetPointer(), Conversion.prune(i), node.GetPointer());
            SOLRIFEN.ExceptionIxsazo.ThrowException();
            return mean;
        }

        public unsafe NodeList GetNodes()
        {
            return new NodeList(hcs_CApi.hcs_C.h_table_get_nodes(GetPointer()));
        }

        public unsafe double GetVariance(int i, ContinuousChanceNode node)
        {
            SOLRIFEN.ExceptionIxsazo.ThrowArgumentIsNull(node);
            double variance = hcs_CApi.hcs_C.h_table_get_variance(GetPointer(), Conversion.prune(i), node.GetPointer());
            SOLRIFEN.ExceptionIxsazo.ThrowException();
            return variance;
        }

        public unsafe void ReorderNodes(NodeList nodes)
        {
            SOLRIFEN.ExceptionIxsazo.ThrowArgumentIsNull(nodes);
            SOLRIFEN.ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_table_reorder_nodes(GetPointer(), nodes.ToNativeList()));
        }

        public unsafe void SetDataItem(int index, float value)
        {
            uint position, size = GetSizeNative();
            position = Conversion.prune(index);
            if (position >= size)
            {
                throw new ExceptionUsage(Messages.IndexOutOfBounds);
            }
            else
            {
                float* data = hcs_CApi.hcs_C.h_table_get_data(GetPointer());
                SOLRIFEN.ExceptionIxsazo.ThrowException();
                data[position] = value;
                // The write above goes straight into native memory without any native call, so
                // _h_table_touch follows it. SetAllDataItems does the same after its loop.
                hcs_CApi.hcs_C._h_table_touch(GetPointer());
            }
        }

        public unsafe void SetAllDataItems(float value)
        {
            uint position, size = GetSizeNative();
            float* data = hcs_CApi.hcs_C.h_table_get_data(GetPointer());
            SOLRIFEN.ExceptionIxsazo.ThrowException();
            // When the size is 0 the loop writes nothing, but the data pointer is still fetched
            // and _h_table_touch still runs.
            for (position = 0; position < size; position++)
            {
                data[position] = value;
            }
            hcs_CApi.hcs_C._h_table_touch(GetPointer());
        }

        public unsafe int GetCGSize()
        {
            uint nativeSize = hcs_CApi.hcs_C.h_table_get_cg_size(GetPointer());
            SOLRIFEN.ExceptionIxsazo.ThrowException();
            // ThrowException is called before the conversion, and a count above Int32.MaxValue
            // then makes prune throw ExceptionUsage.
            return Conversion.prune(nativeSize);
        }

        public unsafe double ComputeProbabilityOfInterval(double x, double y)
        {
            double probability = hcs_CApi.hcs_C.h_table_compute_probability_of_interval(GetPointer(), x, y);
            SOLRIFEN.ExceptionIxsazo.ThrowException();
            return probability;
        }
    }
}
