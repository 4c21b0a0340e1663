using System.Collections.Generic;

namespace ZENVORIA.Scripting
{
    /// <summary>
    /// One scope's name-to-binding map.
    /// </summary>
    public interface IBindings : IDictionary<string, Binding>
    {
    }
}
