/*
 * Declares what an engine offers: six Eval overloads take script text from a reader or a string,
 * alone, with bindings or with a whole context, while Get, Put, the scope-bindings members and
 * Context reach the named values the script sees.
 */
using System.IO;

namespace ZENVORIA.Scripting
{
    /// <summary>
    /// Runs script text against a context; the members AbstractScriptEngine provides.
    /// </summary>
    public interface IScriptEngine
    {
        IBindings CreateBindings();

        object Eval(TextReader reader);

        object Eval(TextReader reader, IBindings bindings);

        object Eval(TextReader reader, IScriptContext context);

        object Eval(string script);

        object Eval(string script, IBindings bindings);

        object Eval(string script, IScriptContext context);

        object Get(string name);

        void Put(string name, object value);

        IBindings GetBindings(int scope);

        void SetBindings(IBindings bindings, int scope);

        IScriptContext Context { get; set; }

        IScriptEngineFactory Factory { get; }
    }
}
