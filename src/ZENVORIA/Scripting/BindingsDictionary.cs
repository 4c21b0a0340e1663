/*
 * Name-to-Binding map that serves as an IBindings with no extra behavior.
 */
using System.Collections.Generic;
using ZENVORIA.Scripting.Reflection;

namespace ZENVORIA.Scripting
{
    public class BindingsDictionary : Dictionary<string, Binding>, IBindings
    {
	    public BindingsDictionary() {}
    }

}
