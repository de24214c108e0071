/*
 * Contract for wrappers that supply a UUID for FMI export.
 */
namespace SelsaTo.Wrappers.V1
{
    public interface IDynamicsCustomWrapper
    {
        string GetFMIExportUUID();
    }
}
