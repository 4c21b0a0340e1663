/*
 * Base for script engines that holds a factory and a context, both required non-null at
 * construction. Every Eval overload ends in the abstract Eval(TextReader, IScriptContext) that
 * subclasses write. The string forms wrap the text in a StringReader. The bindings forms swap the
 * context's engine-scope bindings in for one evaluation and put the old ones back whether the
 * evaluation returns or throws. Get, Put, GetBindings and SetBindings forward to the current
 * context.
 */
using System;
using System.IO;
using ZENVORIA.Scripting.Constants;

namespace ZENVORIA.Scripting
{

    public abstract class AbstractScriptEngine : IScriptEngine
    {
        protected IScriptEngineFactory factory;

        protected IScriptContext context;

        protected AbstractScriptEngine(IScriptEngineFactory factory, IScriptContext context)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            this.factory = factory;
            this.context = context;
        }

        public IBindings CreateBindings()
        {
            // Returns a new empty dictionary that is not attached to the context; pass it to
            // SetBindings or an Eval overload to use it.
            return new BindingsDictionary();
        }

        public object Eval(TextReader reader)
        {
            return Eval(reader, context);
        }

        public object Eval(TextReader reader, IBindings bindings)
        {
            IBindings oldScriptBindings = context.GetBindings(Scope.Engine);
            context.SetBindings(bindings, Scope.Engine);
            object retVal = null;

            try
            {
                retVal = Eval(reader, context);
            }
            catch (Exception e)
            {
                // Restores before rethrowing so a failed script does not leave its bindings
                // installed on the shared context.
                context.SetBindings(oldScriptBindings, Scope.Engine);
                throw e;
            }

            context.SetBindings(oldScriptBindings, Scope.Engine);
            return retVal;
        }

        public object Eval(String script)
        {
            return Eval(new StringReader(script), context);
        }

        public object Eval(String script, IBindings bindings)
        {
            return Eval(new StringReader(script), bindings);
        }

        public object Eval(String script, IScriptContext context)
        {
            // The context parameter hides the field, so the caller's context is used and the
            // engine's own stays unchanged.
            return Eval(new StringReader(script), context);
        }

        public object Get(string name)
        {
            // Reads only engine-scope attributes; global-scope values are not consulted here.
            return context.GetAttribute(name, Scope.Engine);
        }

        public void Put(string name, object value)
        {
            context.SetAttribute(name, value, Scope.Engine);
        }

        public IBindings GetBindings(int scope)
        {
            return context.GetBindings(scope);
        }

        public void SetBindings(IBindings bindings, int scope)
        {
            context.SetBindings(bindings, scope);
        }

        public IScriptContext Context
        {
            get { return context; }
            set { context = value; } 
        }

        public abstract object Eval(TextReader reader, IScriptContext context);

        public IScriptEngineFactory Factory
        {
            get { return factory; }
        }

    }

}
