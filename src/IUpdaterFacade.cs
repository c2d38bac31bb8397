/*
 * Adds running, cancelling and polling an update, plus sending statistics, to the bases queries
 * and configuration setter.
 */
namespace Enterprise.UpdaterPDK.Interfaces
{
    public interface IUpdaterFacade : IBasesInformationProvider
    {
        
        UpdateResultDescription Update(UpdateParameters updateParameters);

        void CancelUpdate();

        int GetProgressPercentage();

        void SendStatistics(bool isUpdateSuccessed);
    }
}
