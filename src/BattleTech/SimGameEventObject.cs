/*
 * Pairs an event scope with an optional requirement, checks that the combination is usable, and
 * builds an indented text report when it is not.
 */
using System;
using System.Text;
using BattleTech.Common;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech {

    public struct SimGameEventObject : IValidator {

        public EventScope Scope;
        public RequirementDef Requirements;

        /// <summary>
        /// A scope other than None is required. A null Requirements counts as no requirement and
        /// passes, but a present one must also validate.
        /// </summary>
        public bool Validate() {
            if (Scope == EventScope.None) return false;
            if (Requirements != null) {
                if (!Requirements.Validate()) return false;
            }
            return true;
        }

        public string ReportValidation(string prefix = "", string tabs = "") {
            if (Validate()) return string.Empty;
            StringBuilder validationReport = new StringBuilder();
            if (Scope == EventScope.None) {
                validationReport.AppendLine(string.Format("{0}{1} Sim Game Object has no scope set", tabs, prefix));
            } else {
                // if requirement, validate it
                validationReport.AppendLine(string.Format("{0}{1} Sim Game Object is has a bad requirement.", tabs, prefix));
                // This branch runs only when Scope is set yet Validate failed, which can only
                // happen when Requirements is non-null and invalid, so the call has an object to
                // work on.
                validationReport.AppendLine(Requirements.ReportValidation(prefix, tabs+"\t"));
            }
            return validationReport.ToString();
        }
    }
}
