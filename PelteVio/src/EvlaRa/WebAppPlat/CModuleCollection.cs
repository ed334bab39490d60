/*
 * Holds modules in an ArrayList in insertion order and finds them by a linear search on the
 * trimmed Id. Add, Remove, Contains and the string indexer all go through get_index, so ids that
 * differ only in surrounding spaces name the same module. Sort reorders the list by Order.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace EvlaRa.WebAppPlat
{
    /// <summary>
    /// 模块数据集
    /// </summary>
    [Serializable]
    public class CModuleCollection
    {
        private ArrayList _array_list;
        public CModuleCollection()
        {
            _array_list = new ArrayList();
        }

        /// <summary>
        /// 模块数量
        /// </summary>
        public int Count
        {
            get
            {
                return _array_list.Count;
            }
        }

        /// <summary>
        /// 索引
        /// </summary>
        public CModule this[int v_index]
        {
            get
            {
                CModule v_return = null;
                // An out-of-range index returns null instead of throwing.
                if (v_index >= 0 && v_index < _array_list.Count)
                {
                    v_return = _array_list[v_index] as CModule;
                }
                return v_return;
            }
        }

        public CModule this[string v_id]
        {
            get
            {
                CModule v_return = null;
                int v_index = get_index(v_id);
                if (v_index != -1)
                {
                    v_return = _array_list[v_index] as CModule;
                }
                return v_return;
            }
        }

        public void Add(CModule v_module)
        {
            // A module whose trimmed Id already exists replaces the old one at the same position;
            // any other module is appended, so the list never holds two equal ids.
            int v_index = get_index(v_module.Id);
            if (v_index == -1)
            {
                _array_list.Add(v_module);
            }
            else
            {
                _array_list[v_index] = v_module;
            }
        }

        public void Remove(string v_id)
        {
            int v_index = get_index(v_id);
            // At most one module matches, because Add never stores a second module with the same
            // trimmed Id.
            if (v_index != -1)
                _array_list.RemoveAt(v_index);
        }

        public bool Contains(string v_id)
        {
            int v_index = get_index(v_id);
            if (v_index != -1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the position of the first module whose trimmed Id equals the trimmed argument,
        /// or -1; the argument and every stored Id must be non-null because both are trimmed.
        /// </summary>
        private int get_index(string v_id)
        {
            int v_index = -1;
            for (int ii = 0; ii < _array_list.Count; ii++)
            {
                CModule v_module = _array_list[ii] as CModule;
                if (v_module.Id.Trim() == v_id.Trim())
                {
                    v_index = ii;
                    break;
                }
            }
            return v_index;
        }

        /// <summary>
        /// 排序
        /// </summary>
        public void Sort()
        {
            ModuleOrderCompare myComparer = new ModuleOrderCompare();
            _array_list.Sort(myComparer);
        }


        private class ModuleOrderCompare : IComparer
        {
            public int Compare(object x, object y)
            {
                // Sorts ascending by Order: for Orders 3 and 5 this returns -2, so the module with
                // 3 comes first. ArrayList.Sort is not stable, so modules with equal Order may
                // swap places.
                return ((CModule)x).Order - ((CModule)y).Order;
            }
        }
    }
}
