/*
 * Reads one diagram from a file into a project, or writes one diagram or a whole project out.
 */
using PrireNor.PM.BPMN;

namespace PrireNor.PM.BusinessEntities.Interfaces
{
    public interface IInteropManager
    {
        BusinessProcessDiagram import(string importPath, Project project);
        void export(BusinessProcessDiagram diagram, Project project, string exportPath);
        void export(Project project, string exportPath);
    }
}
