/*
 * Contract for assigning a bases folder path to an implementation.
 */
namespace Enterprise.UpdaterPDK.Interfaces
{
    public interface IEnviromentSettingsEditor
    {
        void SetBasesFolder(string basesFolder);
    }
}
