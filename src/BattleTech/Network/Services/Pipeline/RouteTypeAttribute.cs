using System;

namespace BattleTech.Network.Services.Pipeline
{
    public enum HTTPRouteType
    {
        Get,
        Post,
        Put,
        Delete
    }

    /// <summary>
    /// The HTTP method a request DTO is sent with, when it is not the first verb of its Route.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class RouteTypeAttribute : Attribute
    {
        public RouteTypeAttribute(HTTPRouteType routeType)
        {
            this.RouteType = routeType;
        }

        public HTTPRouteType RouteType { get; private set; }
    }
}
