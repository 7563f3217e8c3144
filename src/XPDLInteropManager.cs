/*
 * Converts diagrams to and from XPDL 2.1 XML, with every element in the namespace held in ns.
 * Export writes a Package with one WorkflowProcess per diagram, and import reads one back and
 * appends it to the given project.
 */
using System.Linq;
using System.Xml.Linq;
using PrireNor.PM.BPMN;
using PrireNor.PM.BusinessEntities;
using PrireNor.PM.BusinessEntities.Interfaces;

namespace PrireNor.PM.Interop.XPDL
{
    public class XPDLInteropManager : IInteropManager
    {
        private static readonly XNamespace ns = "http://www.wfmc.org/2008/XPDL2.1";

        /// <summary>
        /// Reads only the file's first WorkflowProcess.
        /// </summary>
        public BusinessProcessDiagram import(string importPath, Project project)
        {
            // First throws if the file has no WorkflowProcess; with several, only the first is
            // read, so importing a whole-project export yields its first diagram.
            XElement process = XDocument.Load(importPath).Descendants(ns + "WorkflowProcess").First();
            BusinessProcessDiagram diagram = new BusinessProcessDiagram { Name = (string)process.Attribute("Name") };
            // A missing Name becomes an empty string, and a repeated Id keeps the last one read.
            foreach (XElement activity in process.Elements(ns + "Activities").Elements(ns + "Activity"))
                diagram.Activities[(string)activity.Attribute("Id")] = (string)activity.Attribute("Name") ?? "";
            // Transition Ids are ignored; only From and To are kept, in file order.
            foreach (XElement transition in process.Elements(ns + "Transitions").Elements(ns + "Transition"))
                diagram.Transitions.Add(new((string)transition.Attribute("From"), (string)transition.Attribute("To")));
            project.Diagrams.Add(diagram);
            return diagram;
        }

        public void export(BusinessProcessDiagram diagram, Project project, string exportPath)
        {
            // Wraps the diagram in a throwaway project of the same name, so the file holds only
            // that process and the caller's project is not changed.
            this.export(new Project { Name = project.Name, Diagrams = { diagram } }, exportPath);
        }

        public void export(Project project, string exportPath)
        {
            // Transition Ids come from position (T0, T1, and so on), and null names or ids are
            // rejected by XAttribute.
            new XElement(ns + "Package", new XAttribute("Id", project.Name), new XAttribute("Name", project.Name),
                new XElement(ns + "WorkflowProcesses", project.Diagrams.Select(d => new XElement(ns + "WorkflowProcess",
                    new XAttribute("Id", d.Name), new XAttribute("Name", d.Name),
                    new XElement(ns + "Activities", d.Activities.Select(a => new XElement(ns + "Activity",
                        new XAttribute("Id", a.Key), new XAttribute("Name", a.Value)))),
                    new XElement(ns + "Transitions", d.Transitions.Select((t, i) => new XElement(ns + "Transition",
                        new XAttribute("Id", "T" + i), new XAttribute("From", t.Key), new XAttribute("To", t.Value))))))))
                .Save(exportPath);
        }
    }
}
