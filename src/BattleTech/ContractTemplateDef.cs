using System.Collections.Generic;
using BattleTech.Framework;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A contract template (resource kind ContractTemplate): the contract type it is for and the
    /// values of the encounter objects' exported fields ([ContractTemplateExport]) by field name.
    /// </summary>
    public class ContractTemplateDef : IJsonTemplated
    {
        public ContractTemplateDef()
        {
            this.ExportedValues = new Dictionary<string, string>();
        }

        public string ID { get; set; }

        public ContractType ContractType { get; set; }

        public Dictionary<string, string> ExportedValues { get; set; }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ContractTemplateDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ContractTemplateDef>(this, json);
            if (this.ExportedValues == null)
            {
                this.ExportedValues = new Dictionary<string, string>();
            }
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ContractTemplateDef>(new ContractTemplateDef());
        }
    }
}
