/*
 * Holds a result list of score summaries; every field, counts, times, distance and score alike, is
 * a string, so callers must parse numbers themselves.
 */
using System.Collections.Generic;

namespace DrawMapPathXamarin
{
    // my models
    internal class ScoreObject
    {
        public List<ScoreResult> result { get; set; }
    }
    

    public class ScoreResult
    {
        public string duration { get; set; }
        public string total_events { get; set; }
        public string start_time { get; set; }
        public string total_trips { get; set; }
        public string average_score { get; set; }
        public string distance { get; set; }
        public string odometer { get; set; }
        public string end_time { get; set; }
    }

}
