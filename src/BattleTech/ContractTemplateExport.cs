/*
 * Declares an attribute class with an ExportOnly flag that defaults to false.
 */
using System;


namespace BattleTech {

    public class ContractTemplateExport : Attribute {
        public bool ExportOnly = false;

        public ContractTemplateExport() {
        }
    }

}
