/*
 * Reflection helpers that move values between an object and CSV rows. The WriteFieldValuesToRow
 * and WritePropertyValuesToRow overloads walk the fields or properties of the static type T,
 * filtered by flags and optionally by template category, ignored types or ignored names. Each
 * value is written as its ToString text, or as an empty string for null, into one CSVWriter field.
 * Column order follows the order returned by GetFields or GetProperties. SetFieldValues and
 * SetPropertyValues go the other way: they pair names with string values by index and convert each
 * value with Convert.ChangeType.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace ZENVORIA.Util;

public static class CSVSerializationUtility
{
	private const BindingFlags defaultFlags = BindingFlags.Public | BindingFlags.Instance;

	/// <summary>
	/// Reflects over typeof(T), not source.GetType(), so fields declared only on a subclass are not
	/// written when T is a base type.
	/// </summary>
	public static void WriteFieldValuesToRow<T>(T source, CSVWriter writer, BindingFlags flags = BindingFlags.Public | BindingFlags.Instance)
	{
		Type typeFromHandle = typeof(T);
		FieldInfo[] fields = typeFromHandle.GetFields(flags);
		checked
		{
			for (int i = 0; i < fields.Length; i++)
			{
				FieldInfo fieldInfo = fields[i];
				object value = fieldInfo.GetValue(source);
				writer.WriteField(((value == null) ? string.Empty : value.ToString())!, false);
			}
		}
	}

	public static void WriteFieldValuesToRow<T>(T source, CSVWriter writer, string templateCategory, BindingFlags flags = BindingFlags.Public | BindingFlags.Instance)
	{
		Type typeFromHandle = typeof(T);
		FieldInfo[] fields = typeFromHandle.GetFields(flags);
		checked
		{
			for (int i = 0; i < fields.Length; i++)
			{
				FieldInfo fieldInfo = fields[i];
				// CSVTemplatingUtility.MatchesTemplateCategory decides which fields belong to the
				// category; unmatched fields produce no column.
				if (CSVTemplatingUtility.MatchesTemplateCategory(fieldInfo, templateCategory))
				{
					object value = fieldInfo.GetValue(source);
					writer.WriteField(((value == null) ? string.Empty : value.ToString())!, false);
				}
			}
		}
	}

	public static void WriteFieldValuesToRow<T>(T source, CSVWriter writer, Type[] ignoreTypes, BindingFlags flags = BindingFlags.Public | BindingFlags.Instance)
	{
		List<Type> list = new List<Type>(ignoreTypes);
		Type typeFromHandle = typeof(T);
		FieldInfo[] fields = typeFromHandle.GetFields(flags);
		checked
		{
			for (int i = 0; i < fields.Length; i++)
			{
				FieldInfo fieldInfo = fields[i];
				// Compares exact types, so a field whose type derives from an ignored type is
				// still written.
				if (!list.Contains(fieldInfo.FieldType))
				{
					object value = fieldInfo.GetValue(source);
					writer.WriteField(((value == null) ? string.Empty : value.ToString())!, false);
				}
			}
		}
	}

	public static void WriteFieldValuesToRow<T>(T source, CSVWriter writer, string[] ignoreNames, BindingFlags flags = BindingFlags.Public | BindingFlags.Instance)
	{
		List<string> list = new List<string>(ignoreNames);
		Type typeFromHandle = typeof(T);
		FieldInfo[] fields = typeFromHandle.GetFields(flags);
		checked
		{
			for (int i = 0; i < fields.Length; i++)
			{
				FieldInfo fieldInfo = fields[i];
				// Names are compared with the default string comparer, which is case-sensitive.
				if (!list.Contains(((MemberInfo)(object)fieldInfo).Name))
				{
					object value = fieldInfo.GetValue(source);
					writer.WriteField(((value == null) ? string.Empty : value.ToString())!, false);
				}
			}
		}
	}

	/// <summary>
	/// Only properties with a setter (CanWrite) are written, so read-only properties produce no
	/// column. The index array is passed to every GetValue call.
	/// </summary>
	public static void WritePropertyValuesToRow<T>(T source, CSVWriter writer, object[] index = null, BindingFlags flags = BindingFlags.Public | BindingFlags.Instance)
	{
		Type typeFromHandle = typeof(T);
		PropertyInfo[] properties = typeFromHandle.GetProperties(flags);
		checked
		{
			for (int i = 0; i < properties.Length; i++)
			{
				PropertyInfo propertyInfo = properties[i];
				if (propertyInfo.CanWrite)
				{
					object value = propertyInfo.GetValue(source, index);
					writer.WriteField(((value == null) ? string.Empty : value.ToString())!, false);
				}
			}
		}
	}

	public static void WritePropertyValuesToRow<T>(T source, CSVWriter writer, string templateCategory, object[] index = null, BindingFlags flags = BindingFlags.Public | BindingFlags.Instance)
	{
		Type typeFromHandle = typeof(T);
		PropertyInfo[] properties = typeFromHandle.GetProperties(flags);
		checked
		{
			for (int i = 0; i < properties.Length; i++)
			{
				PropertyInfo propertyInfo = properties[i];
				if (CSVTemplatingUtility.MatchesTemplateCategory(propertyInfo, templateCategory) && propertyInfo.CanWrite)
				{
					object value = propertyInfo.GetValue(source, index);
					writer.WriteField(((value == null) ? string.Empty : value.ToString())!, false);
				}
			}
		}
	}

	public static void WritePropertyValuesToRow<T>(T source, CSVWriter writer, Type[] ignoreTypes, object[] index = null, BindingFlags flags = BindingFlags.Public | BindingFlags.Instance)
	{
		List<Type> list = new List<Type>(ignoreTypes);
		Type typeFromHandle = typeof(T);
		PropertyInfo[] properties = typeFromHandle.GetProperties(flags);
		checked
		{
			for (int i = 0; i < properties.Length; i++)
			{
				PropertyInfo propertyInfo = properties[i];
				if (propertyInfo.CanWrite && !list.Contains(propertyInfo.PropertyType))
				{
					object value = propertyInfo.GetValue(source, index);
					writer.WriteField(((value == null) ? string.Empty : value.ToString())!, false);
				}
			}
		}
	}

	public static void WritePropertyValuesToRow<T>(T source, CSVWriter writer, string[] ignoreNames, object[] index = null, BindingFlags flags = BindingFlags.Public | BindingFlags.Instance)
	{
		List<string> list = new List<string>(ignoreNames);
		Type typeFromHandle = typeof(T);
		PropertyInfo[] properties = typeFromHandle.GetProperties(flags);
		checked
		{
			for (int i = 0; i < properties.Length; i++)
			{
				PropertyInfo propertyInfo = properties[i];
				if (propertyInfo.CanWrite && !list.Contains(((MemberInfo)(object)propertyInfo).Name))
				{
					object value = propertyInfo.GetValue(source, index);
					writer.WriteField(((value == null) ? string.Empty : value.ToString())!, false);
				}
			}
		}
	}

	/// <summary>
	/// Throws on a count mismatch before assigning anything. Empty names skip their column, and
	/// unknown names are logged and skipped. An empty value assigns the type's default, so "" into
	/// an int field gives 0; otherwise "12" into an int field gives 12. A value that cannot be
	/// converted throws partway through, leaving the earlier fields already set.
	/// </summary>
	public static void SetFieldValues<T>(List<string> fieldNames, List<string> fieldValues, T target, BindingFlags flags = BindingFlags.Public | BindingFlags.Instance)
	{
		if (fieldNames.Count != fieldValues.Count)
		{
			throw new ArgumentException(string.Format("SetFieldValues fields{0}:values{1} count mismatch", fieldNames.Count, fieldValues.Count));
		}
		Type typeFromHandle = typeof(T);
		checked
		{
			int num = 0;
			int count = fieldNames.Count;
			for (int i = num; i < count; i++)
			{
				string text = fieldNames[i];
				if (string.IsNullOrEmpty(text))
				{
					continue;
				}
				string s = fieldValues[i];
				FieldInfo field = typeFromHandle.GetField(text, flags);
				if (field == null)
				{
					Debug.LogError(string.Format("Could not find field {0} in type {1}", text, ((MemberInfo)(object)typeFromHandle).Name));
					continue;
				}
				object obj = ((!string.IsNullOrEmpty(s)) ? Convert.ChangeType(s, field.FieldType) : GetDefaultValueForType(field.FieldType));
				field.SetValue(target, obj);
			}
		}
	}

	/// <summary>
	/// Value types get a zero-initialised instance from Activator.CreateInstance; reference types
	/// get null.
	/// </summary>
	public static object GetDefaultValueForType(Type type)
	{
		if (type.IsValueType)
		{
			return Activator.CreateInstance(type);
		}
		return null;
	}

	/// <summary>
	/// Unlike SetFieldValues, this does not skip empty names or replace empty values with defaults.
	/// Every value goes straight to Convert.ChangeType, so "" works for a string property but
	/// throws for an int property.
	/// </summary>
	public static void SetPropertyValues<T>(List<string> propertyNames, List<string> propertyValues, T target, object[] index = null, BindingFlags flags = BindingFlags.Public | BindingFlags.Instance)
	{
		if (propertyNames.Count != propertyValues.Count)
		{
			throw new ArgumentException(string.Format("SetFieldValues fields{0}:values{1} count mismatch", propertyNames.Count, propertyValues.Count));
		}
		Type typeFromHandle = typeof(T);
		checked
		{
			int num = 0;
			int count = propertyNames.Count;
			for (int i = num; i < count; i++)
			{
				string text = propertyNames[i];
				string s = propertyValues[i];
				PropertyInfo property = typeFromHandle.GetProperty(text, flags);
				if (property == null)
				{
					Debug.LogError(string.Format("Could not find field {0} in type {1}", text, ((MemberInfo)(object)typeFromHandle).Name));
					continue;
				}
				object value = Convert.ChangeType(s, property.PropertyType);
				property.SetValue(target, value, index);
			}
		}
	}
}
