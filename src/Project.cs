/*
 * A named project holding its ordered list of process diagrams.
 */
using System.Collections.Generic;
using PrireNor.PM.BPMN;

namespace PrireNor.PM.BusinessEntities
{
    public class Project
    {
        public string Name { get; set; }
        public List<BusinessProcessDiagram> Diagrams { get; set; } = new();
    }
}
