/*
 * Plain data holder for a dataset's name and a list of info strings.
 */
using System.Collections.Generic;

namespace fastJSON
{
    public sealed class DatasetSchema
    {
        public List<string> Info;
        public string Name;
    }
}
