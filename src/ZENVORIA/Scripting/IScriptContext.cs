using System.Collections.Generic;

namespace ZENVORIA.Scripting
{
    /// <summary>
    /// The scoped bindings a script runs against; scope ids are in Constants.Scope.
    /// </summary>
    public interface IScriptContext
    {
        object GetAttribute(string name);

        object GetAttribute(string name, int scope);

        int GetAttributesScope(string name);

        object RemoveAttribute(string name, int scope);

        void SetAttribute(string name, object value, int scope);

        IEnumerable<int> GetScopes();

        IBindings GetBindings(int scope);

        void SetBindings(IBindings bindings, int scope);
    }
}
