/*
 * Shapes for a result list of events, each holding severity, description and timestamp as plain
 * strings.
 */
using System.Collections.Generic;

namespace DrawMapPathXamarin
{
    // my models
    internal class EventObject
    {
        public List<EventResult> result { get; set; }
    }
    

    public class EventResult
    {
        public string severity { get; set; }
        public string description { get; set; }
        public string timestamp { get; set; }
    }

}
