using System;
using System.Collections.Generic;
using ZENVORIA.Logging;
using ZENVORIA.Reflection;
using ZENVORIA.Util;
using Object = System.Object;

namespace ZENVORIA.Reflection
{
    /// <summary>
    /// This is a class to facilitate getting members (objects, functions, fields, etc) via their names
    /// It acts as a helpful cache so you never have to use reflection on a duplicate object
    /// </summary>
    public class ReflectionCache
    {
        /// <summary>
        /// Keys take the form "Type.member", using the type's full string form. Members and methods sit in separate
        /// dictionaries, so a field and a method sharing a name do not collide.
        /// </summary>
        private Dictionary<string, MemberInfoHelper> members = new Dictionary<string, MemberInfoHelper>();
        private Dictionary<string, MethodInfoHelper> methods = new Dictionary<string, MethodInfoHelper>();

        public ReflectionCache()
        {
        }

        private static readonly ReflectionCache instance = new ReflectionCache();

        public static ReflectionCache Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Returns true if succesful
        /// </summary>
        /// <returns></returns>
        public bool Get(Type t, string memberName, object target, out object result, params object[] idx)
        {
            // Returns false with a null result when the member cannot be resolved. A member whose
            // value is null also gives a null result, but returns true.
            string hashKey = string.Format("{0}.{1}", t, memberName);

            // try to cache 
            if (TryCacheMember(t, memberName, hashKey))
            {
                result = members[hashKey].GetValue(target, idx);
                return true;
            }
            result = null;
            return false;
        }

        /// <summary>
        /// target is passed by ref so whatever SetValue writes back to it reaches the caller.
        /// </summary>
        public bool Set(Type t, string memberName, ref object target, object value, params object[] idx)
        {
            string hashKey = string.Format("{0}.{1}", t, memberName);

            if (TryCacheMember(t, memberName, hashKey))
            {
                members[hashKey].SetValue(ref target, value, idx);
                return true;
            }
            return false;
        }

        public bool Invoke(Type t, string methodName, object target, out object result, params object[] args)
        {
            string hashKey = string.Format("{0}.{1}", t, methodName);
            if (TryCacheMethod(t, methodName, hashKey))
            {
                result = methods[hashKey].Call(target, args);
                return true;
            }
            result = null;
            return false;
        }

        public MemberInfoHelper GetMemberHelper(Type t, string memberName)
        {
            string hashKey;
            // try to cache 
            if (TryCacheMember(t, memberName, out hashKey))
            {
                return members[hashKey];   
            }
            return null;
        }

        private bool TryCacheMember(Type t, string memberName, out string key)
        {
            key = string.Format("{0}.{1}", t, memberName);
            // try to cache 
            return TryCacheMember(t, memberName, key);
        }

        /// <summary>
        /// Only successful lookups are cached, so a name that fails to resolve is looked up again
        /// on every call.
        /// </summary>
        private bool TryCacheMember(Type t, string memberName, string key)
        {
            if (members.ContainsKey(key))
            { 
                return true;
            }

            MemberInfoHelper helper = MemberInfoHelper.GetHelper(t, memberName);
            // GetHelper returning null and returning an uninitialized helper both count as not
            // found.
            if (helper != null && helper.Initalized)
            {
                members[key] = helper;
                return true;
            }
            return false;
        }

        // copypasta
        public MethodInfoHelper GetMethodHelper(Type t, string memberName)
        {
            string hashKey;
            // try to cache 
            if (TryCacheMethod(t, memberName, out hashKey))
            {
                return methods[hashKey];
            }
            return null;
        }

        /// <summary>
        /// Public variant that also hands the computed key back to the caller.
        /// </summary>
        public bool TryCacheMethod(Type t, string methodName, out string key)
        {
            key = string.Format("{0}.{1}", t, methodName);
            // try to cache 
            return TryCacheMethod(t, methodName, key);
        }

        private bool TryCacheMethod(Type t, string methodName, string key)
        {
            if (methods.ContainsKey(key))
            {
                return true;
            }

            MethodInfoHelper helper = MethodInfoHelper.GetHelper(t, methodName);
            if (helper != null && helper.Initalized)
            {
                methods[key] = helper;
                return true;
            }
            return false;
        }

    }

}
