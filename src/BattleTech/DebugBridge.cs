using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;
using ZENVORIA;
using ZENVORIA.Logging;
using ZENVORIA.Scripting;
using ZENVORIA.Scripting.Attributes;
using ZENVORIA.Scripting.Constants;
using ZENVORIA.Scripting.Reflection;
using ZENVORIA.Scripting.SimpleSh;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// The debug console's back end, a singleton of the startup scene. On Start it binds every
    /// [ScriptBinding] member of the loaded assemblies (lower-cased names) into a SimpleSh engine,
    /// sets Initialized, then runs the bindings marked AutoRun. RunCommand runs one console line.
    /// </summary>
    public class DebugBridge : SceneSingletonBehavior<DebugBridge>
    {
        private static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger(LoggerNames.DEBUGBRIDGE);

        private const string GeneralHelp =
            "Type a command and its arguments separated by spaces; quote an argument that holds spaces: echo \"some text\".\n" +
            "'commands' lists every command, 'commands match' those whose name contains match, 'help command' describes one.\n" +
            "'name = value' sets a bound static field or property; any other name is refused. $name or ${name} inserts its value.";

        private static IScriptEngine engine;

        /// <summary>
        /// True once the commands are bound and lines can run.
        /// </summary>
        public static bool Initialized { get; private set; }

        public static bool TestToolsEnabled { get; set; }
        public static bool DisableLoggingOnLoad { get; set; }
        public static bool DisablePhyscisOnLoad { get; set; }
        public static bool EnableNonTrackedTagsVisible { get; set; }
        public static bool ProfileManagmentDisabled { get; set; }
        public static bool WriteDesyncHTMLFiles { get; set; }

        protected override void Awake()
        {
            base.Awake();
            if (!ScheduledForDestruction)
            {
                DontDestroyOnLoad(this.gameObject);
            }
        }

        private void Start()
        {
            if (!ScheduledForDestruction)
            {
                Initialize();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Initialized = false;
        }

        /// <summary>
        /// Binds the commands into a fresh engine and runs the AutoRun ones.
        /// </summary>
        public static void Initialize()
        {
            ScriptContext context = new ScriptContext();
            IBindings bindings = context.GetBindings(Scope.Global);
            foreach (Type type in BindableTypes())
            {
                ReflectionUtil.BindMembersByReflection(bindings, type, null, ReflectionUtil.CaseMode.ForceLowercase);
            }

            IScriptEngineFactory factory = ScriptEngineFactoryRegistry.Get(SimpleShScriptEngineFactory.Language);
            if (factory == null)
            {
                factory = new SimpleShScriptEngineFactory();
                ScriptEngineFactoryRegistry.Register(factory);
            }
            engine = factory.GetScriptEngine(context);
            Initialized = true;

            foreach (string name in SortedNames(bindings))
            {
                Binding binding = bindings[name];
                if (binding.ScriptBinder.AutoRun && binding.BindType == Binding.BindingType.METHOD_WRAPPER)
                {
                    RunCommand(name);
                }
            }
        }

        /// <summary>
        /// Runs one console line (or several, separated by newlines). The result of a command that
        /// returns something is logged; a line that fails, such as an unknown command or an
        /// assignment to an unbound name, is logged as an error; a blank or comment line runs
        /// nothing. Returns the last command's result.
        /// </summary>
        public static object RunCommand(string line)
        {
            if (!Initialized)
            {
                throw new InvalidOperationException("DebugBridge is not initialized");
            }
            try
            {
                object result = engine.Eval(line);
                if (result != null)
                {
                    logger.Log(result);
                }
                return result;
            }
            catch (Exception e)
            {
                logger.LogError(e.Message);
            }
            return null;
        }

        /// <summary>
        /// The bound command names containing match (any case), sorted, one per line.
        /// </summary>
        public static string Commands(string match)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string name in SortedNames(Bindings))
            {
                if (string.IsNullOrEmpty(match) || name.IndexOf(match, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append('\n');
                    }
                    sb.Append(name);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// With no method, how to use the console; otherwise the named command's signature and
        /// help text.
        /// </summary>
        public static string Help(string method)
        {
            if (string.IsNullOrEmpty(method))
            {
                return GeneralHelp;
            }
            Binding binding;
            if (!Bindings.TryGetValue(method.ToLowerInvariant(), out binding))
            {
                return "Unknown command: " + method;
            }

            MemberInfo member = null;
            string signature = method;
            if (binding.BoundObject is MethodWrapper)
            {
                MethodInfo info = ((MethodWrapper)binding.BoundObject).method;
                member = info;
                signature = ReflectionUtil.FormatMethodPretty(info);
            }
            else if (binding.BoundObject is MemberInfo)
            {
                member = (MemberInfo)binding.BoundObject;
            }

            string help = binding.ScriptBinder.Help;
            if (string.IsNullOrEmpty(help) && member != null)
            {
                help = HelpFromAttributes(member);
            }
            return method.ToLowerInvariant() + ": " + signature + (string.IsNullOrEmpty(help) ? string.Empty : "\n" + help);
        }

        /// <summary>
        /// Every later line of the named logger is also written to Logs/name.log under the
        /// persistent data path.
        /// </summary>
        public static void AddFileAppender(string loggerName)
        {
            string directory = Path.Combine(Application.persistentDataPath, "Logs");
            Directory.CreateDirectory(directory);
            ZENVORIA.Logging.Logger.AddFileAppender(loggerName, Path.Combine(directory, loggerName + ".log"));
        }

        /// <summary>
        /// Writes a debug dump to DumpBox/name+extension under the persistent data path,
        /// replacing any earlier file of that name.
        /// </summary>
        public static void WriteStringToDumpBoxFile(string name, string extension, string contents)
        {
            string directory = Path.Combine(Application.persistentDataPath, "DumpBox");
            Directory.CreateDirectory(directory);
            File.WriteAllText(Path.Combine(directory, name + extension), contents);
        }

        private static IBindings Bindings
        {
            get
            {
                if (!Initialized)
                {
                    throw new InvalidOperationException("DebugBridge is not initialized");
                }
                return engine.GetBindings(Scope.Global);
            }
        }

        private static List<string> SortedNames(IBindings bindings)
        {
            List<string> names = new List<string>(bindings.Keys);
            names.Sort(StringComparer.Ordinal);
            return names;
        }

        /// <summary>
        /// A usage attribute of the member other than ScriptBinding: one with a string field or
        /// property named help.
        /// </summary>
        private static string HelpFromAttributes(MemberInfo member)
        {
            foreach (object attr in member.GetCustomAttributes(false))
            {
                if (attr is ScriptBinding)
                {
                    continue;
                }
                Type type = attr.GetType();
                FieldInfo field = type.GetField("help", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.IgnoreCase);
                if (field != null && field.FieldType == typeof(string))
                {
                    return (string)field.GetValue(attr);
                }
                PropertyInfo property = type.GetProperty("help", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.IgnoreCase);
                if (property != null && property.PropertyType == typeof(string))
                {
                    return (string)property.GetValue(attr, null);
                }
            }
            return null;
        }

        /// <summary>
        /// Types marked [ScriptBinding] themselves, and types of the assemblies that use the
        /// attribute with any member marked [ScriptBinding].
        /// </summary>
        private static IEnumerable<Type> BindableTypes()
        {
            HashSet<Type> types = new HashSet<Type>(ReflectionUtil.TypesWithAttributeInAppDomain<ScriptBinding>());
            Assembly attributeAssembly = typeof(ScriptBinding).Assembly;
            string attributeAssemblyName = attributeAssembly.GetName().FullName;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                bool usesAttribute = assembly == attributeAssembly;
                if (!usesAttribute)
                {
                    foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
                    {
                        if (reference.FullName == attributeAssemblyName)
                        {
                            usesAttribute = true;
                            break;
                        }
                    }
                }
                if (!usesAttribute)
                {
                    continue;
                }
                foreach (Type type in ReflectionExtensions.GetTypesSafe(assembly))
                {
                    if (types.Contains(type))
                    {
                        continue;
                    }
                    foreach (MemberInfo member in type.GetMembers(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance))
                    {
                        if (member.IsDefined(typeof(ScriptBinding), false))
                        {
                            types.Add(type);
                            break;
                        }
                    }
                }
            }
            List<Type> sorted = new List<Type>(types);
            sorted.Sort((a, b) => string.CompareOrdinal(a.FullName, b.FullName));
            return sorted;
        }
    }
}
