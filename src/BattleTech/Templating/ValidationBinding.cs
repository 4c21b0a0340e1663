/*
 * An attribute that names a static validator as Namespace.Type.Method. On each call, IsValid
 * resolves the method by reflection, checks that it returns bool and takes one parameter of
 * exactly the value's runtime type, then invokes it.
 */
using System;
using System.Reflection;
namespace BattleTech.Templating
{
    [AttributeUsage(AttributeTargets.Class |
       AttributeTargets.Struct |
       AttributeTargets.Field |
       AttributeTargets.Property,
       AllowMultiple = true)]
    public class ValidationBinding : Attribute
    {
        private readonly string validationLookup;

        public ValidationBinding(string validationLookup)
        {
            this.validationLookup = validationLookup;
        }

        public bool IsValid(object value)
        {
            // Example: "Game.Rules.IsPositive" gives the method IsPositive and the type
            // Game.Rules. The type lookup ignores case and throws if no type is found.
            var method = this.validationLookup.Substring(this.validationLookup.LastIndexOf(".") + 1);
            var type = this.validationLookup.Replace("." + method, string.Empty);
            var cType = Type.GetType(type, true, true);
            MethodInfo cMethod = cType.GetMethod(method);
            Type returnType = cMethod.ReturnType;
            if(returnType != typeof(bool))
            {
                throw new ArgumentException(string.Format("Validator functions must return a boolean: {0}", this.validationLookup));
            }
            ParameterInfo[] parameters = cMethod.GetParameters();
            if (parameters.Length != 1)
            {
                throw new ArgumentException("Validator fucnction needs to take exactly one parameter.");
            }
            Type methodParamType = parameters[0].ParameterType;
            Type incomingParamType = value.GetType();
            // The types must match exactly, so a derived value against a base-typed parameter is
            // rejected. A null value throws at GetType.
            if (methodParamType != incomingParamType)
            {
                throw new ArgumentException(string.Format("Incoming type {0} must match validator type {1}", incomingParamType, methodParamType));
            }
            // Invoked with no target object, so the method must be static.
            return (bool)cMethod.Invoke(null, new object[] { value });
        }
    }
}
