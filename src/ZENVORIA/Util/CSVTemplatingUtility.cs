using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;


namespace ZENVORIA.Util {
	// A template category can change the sorting and grouping of fields
	// and properties when writing templates
	[AttributeUsage(
		AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
	public class TemplateCategory : Attribute {
		/// <summary>
		/// AllowMultiple is false, so a member carries at most one category and only that one can
		/// match.
		/// </summary>
		public readonly string Category;

		public TemplateCategory(string category) {
			this.Category = category;
		}

	}

	public static class CSVTemplatingUtility {

		// Defaults to listing public instance members
		public const BindingFlags defaultFlags = BindingFlags.Instance
			| BindingFlags.Public;

		/// <summary> Write out the field names as CSV column headers. </summary>
		/// <typeparam name="T"> A struct or class with public fields </typeparam>
		public static void WriteFieldNamesToRow<T>(
			CSVWriter writer,
			BindingFlags flags = defaultFlags) {

			Type structType = typeof(T);
			// Reflection does not promise declaration order, so the column order is whatever
			// GetFields returns.
			FieldInfo[] fields = structType.GetFields(flags);
			foreach (var field in fields) {
				writer.WriteField(field.Name, false);
			}
		}

		public static void WriteFieldNamesToRow<T>(
			CSVWriter writer,
			string categoryName,
			BindingFlags flags = defaultFlags) {

			Type structType = typeof(T);
			FieldInfo[] fields = structType.GetFields(flags);
			foreach (var field in fields) {
				if (CSVTemplatingUtility.MatchesTemplateCategory(field, categoryName)) {
					writer.WriteField(field.Name, false);
				}
			}
		}

		public static void WriteFieldNamesToRow<T>(
			CSVWriter writer,
			Type[] ignoreTypes,
			BindingFlags flags = defaultFlags) {

			// A null ignoreTypes throws here, before any header is written.
			List<Type> typeIgnore = new List<Type>(ignoreTypes);

			Type structType = typeof(T);
			FieldInfo[] fields = structType.GetFields(flags);
			foreach (var field in fields) {
				// Only exact type matches are skipped; a field whose type derives from or
				// implements a listed type is still written.
				if (typeIgnore.Contains(field.FieldType)) {continue;}
				writer.WriteField(field.Name, false);
			}
		}

		public static void WriteFieldNamesToRow<T>(
			CSVWriter writer,
			string[] ignoreNames,
			BindingFlags flags = defaultFlags) {

			List<string> nameIgnores = new List<string>(ignoreNames);

			Type structType = typeof(T);
			FieldInfo[] fields = structType.GetFields(flags);
			foreach (var field in fields) {
				if (nameIgnores.Contains(field.Name)) {continue;}
				writer.WriteField(field.Name, false);
			}
		}

		/// <summary> Write out the property names as CSV column headers. </summary>
		/// <typeparam name="T"> A struct or class with public properties </typeparam>
		public static void WritePropertyNamesToRow<T>(
			CSVWriter writer,
			BindingFlags flags = defaultFlags) {

			Type structType = typeof(T);
			// CanWrite is true for any set accessor, even a private one, so properties with
			// non-public setters still become columns.
			PropertyInfo[] properties = structType.GetProperties(flags);
			foreach (var property in properties) {
				// don't write out a field if it's not writeable
				if (!property.CanWrite) {continue;}
				writer.WriteField(property.Name, false);
			}
		}

		/// <summary> Write out the properties of the specified category only </summary>
		public static void WritePropertyNamesToRow<T>(
			CSVWriter writer,
			string categoryName,
			BindingFlags flags = defaultFlags) {

			Type structType = typeof(T);
			PropertyInfo[] properties = structType.GetProperties(flags);
			foreach (var property in properties) {
				// don't write out a field if it's not writeable
				if (!property.CanWrite) {continue;}
				if (MatchesTemplateCategory(property, categoryName)) {
					writer.WriteField(property.Name, false);
				}
			}
		}

		// Write only properties that aren't in the provided type list
		public static void WritePropertyNamesToRow<T>(
			CSVWriter writer,
			Type[] ignoreTypes,
			BindingFlags flags = defaultFlags) {

			List<Type> typeIgnore = new List<Type>(ignoreTypes);

			Type structType = typeof(T);
			PropertyInfo[] properties = structType.GetProperties(flags);
			foreach (var property in properties) {
				// don't write out a field if it's not writeable
				if (!property.CanWrite) {continue;}
				if (typeIgnore.Contains(property.PropertyType)) {continue;}
				writer.WriteField(property.Name, false);
			}
		}

		// Write only properties that don't have the provided names
		public static void WritePropertyNamesToRow<T>(
			CSVWriter writer,
			string[] ignoreNames,
			BindingFlags flags = defaultFlags) {

			List<string> nameIgnores = new List<string>(ignoreNames);

			Type structType = typeof(T);
			PropertyInfo[] properties = structType.GetProperties(flags);
			foreach (var property in properties) {
				// don't write out a field if it's not writeable
				if (!property.CanWrite) {continue;}
				if (nameIgnores.Contains(property.Name)) {continue;}
				writer.WriteField(property.Name, false);
			}
		}

		// write the names of the values of an enumerated type
		public static void WriteEnumValuesToRow<T>(CSVWriter writer)
			where T : struct, IConvertible {
				// The generic constraint cannot require an enum, so a struct such as int still
				// compiles and is rejected here.
				if (!typeof(T).IsEnum) {
					throw new ArgumentException("T must be an enumerated type");
				}

				// Names come back ordered by underlying value, not declaration order, and aliases
				// sharing a value each get their own column.
				string[] names = Enum.GetNames(typeof(T));
				foreach (var name in names) {
					writer.WriteField(name, false);
				}
			}

		public static bool MatchesTemplateCategory(FieldInfo field, string categoryName) {
			return CSVTemplatingUtility.ContainsTemplateCategory(
					field.GetCustomAttributes(false), categoryName);
		}

		public static bool MatchesTemplateCategory(PropertyInfo property, string categoryName) {
			return CSVTemplatingUtility.ContainsTemplateCategory(
					property.GetCustomAttributes(false), categoryName);
		}

		private static bool ContainsTemplateCategory(
			object[] attrs, string categoryName) {

				for (int i = 0; i < attrs.Length; i++) {
					TemplateCategory tempCat = attrs[i] as TemplateCategory;
					// The comparison is ordinal and ignores case, so "Stats" and "stats" pick the
					// same members. A null categoryName matches only a tag built with a null
					// category. Attributes of other types fail the as-cast and are skipped.
					if (tempCat != null &&
						String.Equals(categoryName, tempCat.Category,
						StringComparison.OrdinalIgnoreCase)) {
						return true;
					}
				}

				return false;
			}
	}
}
