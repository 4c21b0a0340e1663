/*
 * Reads and writes the system clipboard by reflecting on GUIUtility's non-public static
 * systemCopyBuffer property. The PropertyInfo is looked up once and cached in a static field. If
 * the lookup fails, an exception is thrown, and because the cache stays null the lookup is retried
 * on every access.
 */
using System.Reflection;
using UnityEngine;

public class ClipboardHelper
{
    static PropertyInfo m_systemCopyBufferProperty = null;
    static PropertyInfo GetSystemCopyBufferProperty()
    {
        if (m_systemCopyBufferProperty == null)
        {
            var T = typeof(GUIUtility);
            m_systemCopyBufferProperty = T.GetProperty("systemCopyBuffer", BindingFlags.Static | BindingFlags.NonPublic);
            if (m_systemCopyBufferProperty == null)
            {
                throw new System.Exception("Can't access internal member 'GUIUtility.systemCopyBuffer' it may have been removed / renamed");
            }
        }

        return m_systemCopyBufferProperty;
    }
    public static string clipBoard 
    {
        get
        {
            var p = GetSystemCopyBufferProperty();
            return (string)p.GetValue(null, null);
        }
        set
        {
            var p = GetSystemCopyBufferProperty();
            p.SetValue(null, value, null);
        }
    }
}
