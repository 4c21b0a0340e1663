// Stand-in for the engine's object copying (UnityEngine.StandIn): Instantiate's deep copy of GameObjects and serialized fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine.StandIn
{
    /// Copies objects as Instantiate does: a GameObject with its children and components; script fields that the
    /// engine would serialize (public or [SerializeField]) are copied, references to objects inside the copied
    /// hierarchy are pointed at their copies. Engine stand-in components (this assembly) copy all their fields.
    internal static class Cloner
    {
        private const int MaxDepth = 10;

        private static readonly object Skip = new object();

        internal static Object Instantiate(Object original, Transform parent, bool worldPositionStays, bool hasPose, Vector3 position, Quaternion rotation)
        {
            if ((object)original == null || original.m_Destroyed)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject sourceGo = original as GameObject;
            Component sourceComponent = original as Component;
            if ((object)sourceGo == null && (object)sourceComponent != null)
            {
                sourceGo = sourceComponent.gameObject;
            }
            if ((object)sourceGo == null)
            {
                return original.CloneObject();
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject clone;
            Engine.SuspendActivation();
            try
            {
                clone = CloneTree(sourceGo, map);
                clone.name = sourceGo.name + "(Clone)";
                foreach (KeyValuePair<Object, Object> pair in map)
                {
                    Component src = pair.Key as Component;
                    if ((object)src != null)
                    {
                        CopySerializedFields(src, pair.Value, map);
                    }
                }
                Transform t = clone.transform;
                Transform sourceTransform = sourceGo.transform;
                if (hasPose)
                {
                    if ((object)parent != null)
                    {
                        t.SetParent(parent, false);
                    }
                    t.position = position;
                    t.rotation = rotation;
                }
                else if ((object)parent == null)
                {
                    t.position = sourceTransform.position;
                    t.rotation = sourceTransform.rotation;
                }
                else
                {
                    t.SetParent(parent, false);
                    if (worldPositionStays)
                    {
                        t.position = sourceTransform.position;
                        t.rotation = sourceTransform.rotation;
                    }
                }
            }
            finally
            {
                Engine.ResumeActivation();
            }
            clone.UpdateActiveState();
            if ((object)sourceComponent != null)
            {
                Object result;
                return map.TryGetValue(sourceComponent, out result) ? result : null;
            }
            return clone;
        }

        private static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            Transform sourceTransform = source.transform;
            Transform transform = sourceTransform is RectTransform ? new RectTransform() : new Transform();
            GameObject go = new GameObject(source.name, transform);
            go.m_ActiveSelf = source.m_ActiveSelf;
            go.tag = source.tag;
            go.layer = source.layer;
            go.isStatic = source.isStatic;
            go.hideFlags = source.hideFlags;
            transform.m_LocalPosition = sourceTransform.m_LocalPosition;
            transform.m_LocalRotation = sourceTransform.m_LocalRotation;
            transform.m_LocalScale = sourceTransform.m_LocalScale;
            map[source] = go;
            map[sourceTransform] = transform;
            foreach (Component c in source.m_Components)
            {
                if ((object)c == sourceTransform || c.m_Destroyed)
                {
                    continue;
                }
                Component copy = Engine.CreateComponentInstance(c.GetType());
                Behaviour b = c as Behaviour;
                if ((object)b != null)
                {
                    ((Behaviour)copy).m_Enabled = b.m_Enabled;
                }
                go.AttachComponent(copy);
                map[c] = copy;
            }
            foreach (Transform child in sourceTransform.m_Children)
            {
                if (child.m_GameObject.m_Destroyed)
                {
                    continue;
                }
                GameObject childCopy = CloneTree(child.m_GameObject, map);
                childCopy.transform.m_Parent = transform;
                transform.m_Children.Add(childCopy.transform);
            }
            return go;
        }

        private static bool IsEngineBase(Type t)
        {
            return t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour) || t == typeof(Transform) || t == typeof(ScriptableObject) || t == typeof(object);
        }

        private static bool IsStandInType(Type t)
        {
            return t.Assembly == typeof(Object).Assembly;
        }

        /// Copies the fields of source into target (same type), from the most derived type down to the engine base classes.
        internal static void CopySerializedFields(object source, object target, Dictionary<Object, Object> map)
        {
            CopyFields(source, target, map, 0);
        }

        private static void CopyFields(object source, object target, Dictionary<Object, Object> map, int depth)
        {
            for (Type t = source.GetType(); t != null && !IsEngineBase(t); t = t.BaseType)
            {
                bool all = IsStandInType(t);
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || f.IsLiteral)
                    {
                        continue;
                    }
                    if (!all)
                    {
                        if (f.IsInitOnly)
                        {
                            continue;
                        }
                        if (!f.IsPublic && !Attribute.IsDefined(f, typeof(SerializeField)))
                        {
                            continue;
                        }
                        if (!IsSerializable(f.FieldType, 0))
                        {
                            continue;
                        }
                    }
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType))
                    {
                        continue;
                    }
                    object value = CloneValue(f.GetValue(source), map, depth, all);
                    if (value == null && !all)
                    {
                        value = SerializedDefault(f.FieldType, depth);
                    }
                    if (value != Skip)
                    {
                        f.SetValue(target, value);
                    }
                }
            }
        }

        private static bool IsSerializable(Type ft, int depth)
        {
            if (ft.IsPrimitive || ft.IsEnum || ft == typeof(string) || ft == typeof(decimal))
            {
                return true;
            }
            if (typeof(Object).IsAssignableFrom(ft))
            {
                return true;
            }
            if (typeof(Delegate).IsAssignableFrom(ft) || ft.IsInterface || ft.IsPointer)
            {
                return false;
            }
            if (ft.IsArray)
            {
                return ft.GetArrayRank() == 1 && depth == 0 && IsSerializable(ft.GetElementType(), depth + 1);
            }
            if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
            {
                return depth == 0 && IsSerializable(ft.GetGenericArguments()[0], depth + 1);
            }
            if (IsStandInType(ft) && ft.IsValueType)
            {
                return true;
            }
            if (ft.IsGenericType)
            {
                return false;
            }
            return !ft.IsAbstract && Attribute.IsDefined(ft, typeof(SerializableAttribute), false);
        }

        private static object CloneValue(object value, Dictionary<Object, Object> map, int depth, bool all)
        {
            if (value == null)
            {
                return null;
            }
            Type vt = value.GetType();
            if (vt.IsPrimitive || vt.IsEnum || vt == typeof(string) || vt == typeof(decimal))
            {
                return value;
            }
            Object o = value as Object;
            if ((object)o != null)
            {
                Object mapped;
                if (map != null && map.TryGetValue(o, out mapped))
                {
                    return mapped;
                }
                return o;
            }
            if (value is Delegate)
            {
                return Skip;
            }
            if (depth >= MaxDepth)
            {
                // Past ten levels, the copy shares the original's value here. Unity's serializer
                // stops at its depth limit of ten, so it does not carry deeper data into a clone.
                return value;
            }
            Array array = value as Array;
            if (array != null)
            {
                if (array.Rank != 1)
                {
                    return array.Clone();
                }
                Type et = vt.GetElementType();
                Array copy = Array.CreateInstance(et, array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    object element = CloneValue(array.GetValue(i), map, depth + 1, all);
                    if (element == null && !all && !et.IsArray)
                    {
                        element = SerializedDefault(et, depth + 1);
                    }
                    if (element != Skip)
                    {
                        copy.SetValue(element, i);
                    }
                }
                return copy;
            }
            if (vt.IsGenericType && vt.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)value;
                IList copy = (IList)Activator.CreateInstance(vt, list.Count);
                if (typeof(Delegate).IsAssignableFrom(vt.GetGenericArguments()[0]))
                {
                    return copy;
                }
                foreach (object element in list)
                {
                    object c = CloneValue(element, map, depth + 1, all);
                    copy.Add(c == Skip ? null : c);
                }
                return copy;
            }
            if (vt.IsGenericType && (vt.GetGenericTypeDefinition() == typeof(Dictionary<,>) || vt.GetGenericTypeDefinition() == typeof(HashSet<>)))
            {
                return Activator.CreateInstance(vt, value);
            }
            bool deep = IsStandInType(vt) || Attribute.IsDefined(vt, typeof(SerializableAttribute), false);
            if (vt.IsValueType)
            {
                if (!deep || !HasReferenceFields(vt))
                {
                    return value;
                }
                object boxed = RuntimeHelpers.GetUninitializedObject(vt);
                CopyFields(value, boxed, map, depth + 1);
                return boxed;
            }
            if (!deep || vt.IsAbstract)
            {
                return value;
            }
            object instance;
            try
            {
                instance = Activator.CreateInstance(vt, true);
            }
            catch (Exception)
            {
                instance = RuntimeHelpers.GetUninitializedObject(vt);
            }
            CopyFields(value, instance, map, depth + 1);
            return instance;
        }

        /// What the engine's deserializer puts where a script field held null: an empty array or list, a new
        /// instance of a [Serializable] class; references to engine objects stay null.
        private static object SerializedDefault(Type ft, int depth)
        {
            if (ft.IsArray && ft.GetArrayRank() == 1)
            {
                return Array.CreateInstance(ft.GetElementType(), 0);
            }
            if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
            {
                return Activator.CreateInstance(ft);
            }
            if (depth < 2 && ft.IsClass && !ft.IsAbstract && !ft.IsGenericType && !typeof(Object).IsAssignableFrom(ft) && !typeof(Delegate).IsAssignableFrom(ft)
                && ft != typeof(string) && Attribute.IsDefined(ft, typeof(SerializableAttribute), false) && ft.GetConstructor(Type.EmptyTypes) != null)
            {
                return Activator.CreateInstance(ft);
            }
            return null;
        }

        private static bool HasReferenceFields(Type t)
        {
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (!f.FieldType.IsPrimitive && !f.FieldType.IsEnum)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
