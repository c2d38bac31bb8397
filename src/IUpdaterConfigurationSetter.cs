/*
 * Write-only contract for passing an UpdaterConfig to an implementation.
 */
namespace Enterprise.UpdaterPDK.Interfaces
{
    public interface IUpdaterConfigurationSetter
    {
        UpdaterConfig Config { set; }
    }
}
