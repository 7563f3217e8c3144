/*
 * Forwards import and export requests to a format-specific manager picked from the stored interop
 * mode. Each call asks the factory for a new manager, so changing InteropMode between calls takes
 * effect on the next call. Visio mode makes every call throw.
 */
using PrireNor.PM.BPMN;
using PrireNor.PM.BusinessEntities;
using PrireNor.PM.BusinessEntities.Interfaces;

namespace PrireNor.PM.Interop
{
    public class InteropManager
    {
        #region Variables

        /// <summary>
        /// Read on every import or export call; no manager is kept between calls.
        /// </summary>
        private InteropMode interopMode;

        #endregion

        #region Properties

        public InteropMode InteropMode
        {
            get { return this.interopMode; }
            set { this.interopMode = value; }
        }

        #endregion

        #region Constructors

        public InteropManager(InteropMode interopMode)
        {
            this.interopMode = interopMode;
        }

        #endregion

        #region Methods

        public BusinessProcessDiagram import(string importPath, Project project)
        {
            InteropFactory f = new InteropFactory();
            // Throws NotImplementedException in Visio mode, before the import path is used.
            IInteropManager interopManager = f.createInterop(this.interopMode);
            return interopManager.import(importPath, project);
        }

        public void export(BusinessProcessDiagram diagram, Project project, string exportPath)
        {
            InteropFactory f = new InteropFactory();
            IInteropManager interopManager = f.createInterop(this.interopMode);
            interopManager.export(diagram, project, exportPath);
        }

        /// <summary>
        /// Overload taking only the project; the chosen manager decides what it writes.
        /// </summary>
        public void export(Project project, string exportPath)
        {
            InteropFactory f = new InteropFactory();
            IInteropManager interopManager = f.createInterop(this.interopMode);
            interopManager.export(project, exportPath);
        }

        #endregion
    }
}
