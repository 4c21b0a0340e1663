// Stand-in for the fastJSON library's JSONParameters: the switches of one serialisation.
namespace fastJSON
{
    public sealed class JSONParameters
    {
        /// <summary>Write enums as numbers instead of names.</summary>
        public bool UseValuesOfEnums = false;

        /// <summary>Write members whose value is null.</summary>
        public bool SerializeNullValues = true;

        /// <summary>Write properties that have no setter.</summary>
        public bool ShowReadOnlyProperties = false;

        /// <summary>Match member names without regard to case when reading.</summary>
        public bool IgnoreCaseOnDeserialize = false;

        /// <summary>Write indented text.</summary>
        public bool Indent = false;

        /// <summary>Write DateTime values as UTC.</summary>
        public bool UseUTCDateTime = true;

        public JSONParameters MakeCopy()
        {
            return (JSONParameters)this.MemberwiseClone();
        }
    }
}
