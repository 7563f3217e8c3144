/*
 * Turns an interop mode into the manager that handles that file format; the only manager it ever
 * creates is the XPDL one.
 */
using PrireNor.PM.BusinessEntities.Interfaces;
using PrireNor.PM.BusinessEntities;

namespace PrireNor.PM.Interop
{
    public class InteropFactory
    {
        public IInteropManager createInterop(InteropMode interopMode)
        {
            switch (interopMode)
            {
                case InteropMode.XPDL: return new PrireNor.PM.Interop.XPDL.XPDLInteropManager();

                case InteropMode.Visio:
                    throw new System.NotImplementedException("Visio interop mode not implemented");
            }
            // Any mode without a case of its own falls back to XPDL.
            return new PrireNor.PM.Interop.XPDL.XPDLInteropManager();
        }
    }
}
