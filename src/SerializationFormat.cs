/*
 * Serialization formats; Count comes last and equals 4, the number of formats before it.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using SerializationBinder = System.Runtime.Serialization.SerializationBinder;

public enum SerializationFormat
{
	Binary,
	XML,
	JSON,
	ZENVORIA,
	Count,
}
