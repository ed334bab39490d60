/*
 * Keeps people in a Hashtable keyed by their OpCode, trimmed and lowercased. Every login name
 * passed in is normalized the same way, so "Admin " and "admin" name the same entry. Add replaces
 * an existing entry that has the same key.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace EvlaRa.WebAppPlat
{
    /// <summary>
    /// 用户数据集
    /// </summary>
    [Serializable]
    public class CUserCollection
    {
        private Hashtable _users;
        public CUserCollection()
        {
            _users = new Hashtable();
        }

        /// <summary>
        /// 用户数量
        /// </summary>
        public int Count
        {
            get
            {
                return _users.Count;
            }
        }

        /// <summary>
        /// 索引
        /// </summary>
        public string this[int v_index]
        {
            get
            {
                // Returns the login-name key at that position, not the person. The keys are copied
                // into a new array on every call, and their order is the Hashtable's enumeration
                // order rather than insertion order. An out-of-range index gives an empty string.
                string return_val = "";
                if (v_index >= 0 && v_index < _users.Count)
                {
                    string[] v_key = new string[_users.Keys.Count];
                    _users.Keys.CopyTo(v_key, 0);
                    return_val = v_key[v_index];
                }
                return return_val;
            }
        }

        public CPerson this[string v_logname]
        {
            get
            {
                CPerson return_val = null;
                // A name with no entry returns null.
                if (_users.ContainsKey(v_logname.Trim().ToLower()))
                {

                    return_val = _users[v_logname.Trim().ToLower()] as CPerson;
                }
                return return_val;
            }
        }

        public List<CPerson> ToList()
        {
            List<CPerson> v_list = new List<CPerson>();
            // The list follows the same key order as the integer indexer.
            foreach (string v_key in _users.Keys)
            {
                v_list.Add((CPerson)_users[v_key]);
            }
            return v_list;
        }
        public void Add(CPerson v_user)
        {
            // OpCode must not be null, since it is trimmed to form the key.
            if (!_users.ContainsKey(v_user.OpCode.Trim().ToLower()))
                _users.Add(v_user.OpCode.Trim().ToLower(), v_user);
            else
                _users[v_user.OpCode.Trim().ToLower()] = v_user;
        }

        public void Remove(string v_logname)
        {
            _users.Remove(v_logname.Trim().ToLower());
        }

        public bool Contains(string v_logname)
        {
            if (_users.ContainsKey(v_logname.Trim().ToLower())) return true;

            return false;
        }

        public void Clear()
        {
            _users.Clear();
        }
    }
}
