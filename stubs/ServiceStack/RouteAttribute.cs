// Stand-in for ServiceStack's RouteAttribute: the path (and verbs) a request DTO is sent to.
using System;

namespace ServiceStack
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RouteAttribute : Attribute
    {
        public RouteAttribute(string path)
            : this(path, null)
        {
        }

        public RouteAttribute(string path, string verbs)
        {
            this.Path = path;
            this.Verbs = verbs;
        }

        public string Path { get; set; }

        public string Verbs { get; set; }

        public string Summary { get; set; }

        public string Notes { get; set; }
    }
}
