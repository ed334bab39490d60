/*
 * Keeps stored procedure parameter descriptions in a Hashtable by packing each one into strings.
 * The key is the parameter name, a comma and the numeric ParameterDirection. The value is the
 * direction and SqlDbType numbers joined by a bar. Add writes that form, the indexer splits it
 * back into a new ParaProperty, and Remove deletes by the same key, so all three must build the
 * key the same way.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;

namespace EvlaRa.DataLib
{
    /// <summary>
    /// 存储过程参数集合
    /// </summary>
    [Serializable]
    public class ParaPropertyCollection
    {
        private Hashtable _containers;

        /// <summary>
        /// 构造函数
        /// </summary>
        private ParaPropertyCollection()
        {
            // The constructor is private, so Instance() is the only way to create a collection.
            _containers = new Hashtable();
        }

        /// <summary>
        /// 参数属性个数
        /// </summary>
        public int Count
        {
            get { return _containers.Count; }
        }

        /// <summary>
        /// 参数属性
        /// </summary>
        /// <param name="v_name">参数名</param>
        /// <param name="v_iotype">参数类型</param>
        /// <returns>返回参数属性</returns>
        public ParaProperty this[string v_name, ParameterDirection v_iotype]
        {
            get
            {
                if (_containers.ContainsKey(v_name + "," + (int)v_iotype))
                {
                    // Example: "@id" with Input and SqlDbType.Int is stored under key "@id,1" with
                    // value "1|8". value[0] parses back to Input and value[1] to Int, and each
                    // read builds a new ParaProperty.
                    string[] value = _containers[v_name + "," + (int)v_iotype].ToString().Split('|');
                    return new ParaProperty(v_name, (ParameterDirection)int.Parse(value[0]), (SqlDbType)int.Parse(value[1]));
                }
                return null;
            }
        }

        /// <summary>
        /// 创建一个参数属性集合
        /// </summary>
        /// <returns>返回参数属性集合</returns>
        public static ParaPropertyCollection Instance()
        {
            return new ParaPropertyCollection();
        }

        /// <summary>
        /// 增加一个参数属性
        /// </summary>
        /// <param name="v_property">参数属性</param>
        public void Add(ParaProperty v_property)
        {
            // Add trims the name but the indexer and Remove do not, so lookups must pass the
            // trimmed name. The same name with another direction is a separate entry, and adding
            // an existing key overwrites its value.
            if (_containers.ContainsKey(v_property.Name.Trim() + "," + (int)v_property.IoType))
                _containers[v_property.Name.Trim() + "," + (int)v_property.IoType] = (int)v_property.IoType + "|" + (int)v_property.DataType;
            else
                _containers.Add(v_property.Name.Trim() + "," + (int)v_property.IoType, (int)v_property.IoType + "|" + (int)v_property.DataType);
        }

        /// <summary>
        /// 移出一个参数属性
        /// </summary>
        /// <param name="v_name">参数属性名</param>
        /// <param name="v_iotype">参数属性类型</param>
        public void Remove(string v_name, ParameterDirection v_iotype)
        {
            _containers.Remove(v_name + "," + (int)v_iotype);
        }
    }
}
