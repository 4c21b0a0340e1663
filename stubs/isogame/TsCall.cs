// Stand-in for the isogame conversation library's script calls: a function name with literal or nested-call arguments, in action lists and condition blocks.
using System.Collections.Generic;

namespace isogame
{
    public enum TsArgType
    {
        BOOL,
        INT,
        FLOAT,
        STRING,
        CALL
    }

    /// <summary>An argument: a literal written as text in value, or (type CALL) the result of another call.</summary>
    public class TsArg
    {
        public TsArgType type = TsArgType.STRING;
        public string value;
        public TsCall call;
    }

    public class TsCall
    {
        public string functionName;
        public List<TsArg> args = new List<TsArg>();
    }

    /// <summary>Calls run in order.</summary>
    public class TsOpList
    {
        public List<TsCall> ops = new List<TsCall>();
    }

    public enum TsConditionMode
    {
        ALL,
        ANY
    }

    /// <summary>Calls giving true or false; ALL needs every one true, ANY at least one. No calls means true.</summary>
    public class TsConditionBlock
    {
        public TsConditionMode mode = TsConditionMode.ALL;
        public List<TsCall> ops = new List<TsCall>();
    }
}
