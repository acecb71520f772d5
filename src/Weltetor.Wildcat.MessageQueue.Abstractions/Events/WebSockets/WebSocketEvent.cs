/*
 * Event addressed to a named hub method with a JSON payload and a list of group ids. It can be
 * built from either an array or a list of groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events.WebSockets
{
    public class WebSocketEvent : BaseEvent
    {
        /// <summary>
        /// The params form copies the array into a new List through ToList and hands off to the
        /// list constructor. Calling it with no groups therefore gives an empty list.
        /// </summary>
        public WebSocketEvent(string hub, string method, string jsonData, params Guid[] groups)
            : this(hub, method, jsonData, groups.ToList())
        {            
        }
        public WebSocketEvent(string hub, string method, string jsonData, List<Guid> groups)
        {
            Hub = hub;
            Method = method;
            JsonData = jsonData;
            Groups = groups;
        }

        public WebSocketEvent()
        {
        }

        public string Hub { get; set; }
        public string Method { get; set; }
        public string JsonData { get; set; }
        public List<Guid> Groups { get; set; }

        public override Version GetDtoVersion() => new(1, 0);

        protected override IEnumerable<Version> GetSubVersions()
        {
            return new List<Version>();
        }
    }
}
