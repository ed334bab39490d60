/*
 * Collects an ordered batch of statement items, each carrying its own SQL and parameters, which
 * the edit layer's AccessPara overload runs one after another inside a single transaction. Add
 * keys every item by the count before insertion, so keys run 0, 1, 2 and so on in insertion order.
 * The indexer therefore returns items in the order they were added, and yields null rather than
 * throwing for an index outside that range.
 */
using System.Collections;
using DataComponent.Base;
using System.Data.Common;

namespace DataComponent
{
    /// <summary>
    /// 执行语句
    /// </summary>
    /// <typeparam name="D">参数类型</typeparam>
    public class AccessPara<D>
        where D : DbParameter
    {
        private Hashtable _items = null;


        /// <summary>
        /// 构造函数
        /// </summary>
        public AccessPara()
        {
            this._items = new Hashtable();
        }

        /// <summary>
        /// 添加语句
        /// </summary>
        /// <param name="v_paraitem">执行语句</param>
        public void Add(AccessParaItem<D> v_paraitem)
        {
            // Using Count as the key keeps keys unique and gap-free, since items are never
            // removed; for example, a third Add stores its item under key 2.
            this._items.Add(this._items.Count, v_paraitem);
        }

        /// <summary>
        /// 获取语句数量
        /// </summary>
        public int Count
        {
            get
            {
                return this._items.Count;
            }
        }


        /// <summary>
        /// 根据索引进行访问
        /// </summary>
        /// <param name="v_index">索引</param>
        /// <returns>执行语句</returns>
        public AccessParaItem<D> this[int v_index]
        {
            get
            {
                
                if (this._items.ContainsKey(v_index))
                {
                    return this._items[v_index] as AccessParaItem<D>;
                }
                return null;
            }

        }
    }
}
