/*
 * Identifies an encounter layer by four strings (a guid, a type name, a name and a path) and
 * carries them through either a JSON utility or a binary SerializationStream. Load and Save read
 * and write the fields in the same fixed order, and Size adds up the storage space of those same
 * four strings so it matches what Save writes. The layer's type is held only as a full-name
 * string, written by SetLayerType and resolved back by GetLayerType.
 */
using ZENVORIA.Util;
using System;
using UnityEngine;

namespace BattleTech
{
    public class EncounterLayerIdentifier : ISaveable, IJsonTemplated
    {
        public string encounterLayerGuid;
        public string typeName;
        public string name;
        public string path;

        public EncounterLayerIdentifier()
        {
        }

        public string GenerateJSONTemplate()
        {
            // The template is built from a fresh instance, so every field in it is null.
            return JSONSerializationUtility.ToJSON<EncounterLayerIdentifier>(new EncounterLayerIdentifier());
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<EncounterLayerIdentifier>(this, json);
        }

        public Type GetLayerType()
        {
            // Type.GetType with a name lacking an assembly only searches the calling assembly and
            // mscorlib, returning null when nothing matches. A null typeName throws.
            return Type.GetType(this.typeName);
        }

        public void Load(SerializationStream stream)
        {
            // The read order must stay identical to the write order in Save, or fields land in the
            // wrong members.
            this.encounterLayerGuid = stream.GetString();
            this.typeName = stream.GetString();
            this.name = stream.GetString();
            this.path = stream.GetString();
        }

        public void LoadComplete()
        {
        }

        public void Save(SerializationStream stream)
        {
            stream.PutString(this.encounterLayerGuid);
            stream.PutString(this.typeName);
            stream.PutString(this.name);
            stream.PutString(this.path);
        }

        public void SetLayerType(Type type)
        {
            // FullName carries no assembly name, which limits what GetLayerType can later resolve.
            this.typeName = type.FullName;
        }

        public int Size()
        {
            int num = 0;
            num += ZENVORIA.Util.Serialization.StorageSpaceString(this.encounterLayerGuid);
            return (((num + ZENVORIA.Util.Serialization.StorageSpaceString(this.typeName)) + ZENVORIA.Util.Serialization.StorageSpaceString(this.name)) + ZENVORIA.Util.Serialization.StorageSpaceString(this.path));
        }

        public bool ShouldSave()
        {
            return true;
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<EncounterLayerIdentifier>(this);
        }
    }
}
