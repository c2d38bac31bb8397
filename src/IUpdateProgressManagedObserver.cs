/*
 * Callbacks for an update's final result, coded messages with two text parameters, and download
 * progress figures.
 */
namespace Enterprise.UpdaterPDK.Interfaces
{
    public interface IUpdateProgressManagedObserver
    {
        void PublishResult(int code, string updateResultText);

        void PublishMessage(int code, string messageText, string param1, string param2);

        void PublishProgress(int percent, uint downloadedSize, uint downloadSpeed);
    }
}
