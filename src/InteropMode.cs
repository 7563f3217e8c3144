/*
 * Selects the file format for interop: XPDL or Visio.
 */
namespace PrireNor.PM.BusinessEntities
{
    public enum InteropMode
    {
        XPDL,
        Visio
    }
}
