/*
 * Holds a named process: activity names keyed by id, and transitions as from-to id pairs.
 */
using System.Collections.Generic;

namespace PrireNor.PM.BPMN
{
    public class BusinessProcessDiagram
    {
        public string Name { get; set; }
        public Dictionary<string, string> Activities { get; set; } = new();
        public List<KeyValuePair<string, string>> Transitions { get; set; } = new();
    }
}
