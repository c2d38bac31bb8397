/*
 * Queries about local bases, each taking BasesParameters; through its base interface an
 * implementation also receives an UpdaterConfig.
 */
using System;

namespace Enterprise.UpdaterPDK.Interfaces
{
    public interface IBasesInformationProvider : IUpdaterConfigurationSetter
    {
        
        bool CheckLocalBases(BasesParameters basesParameters);

        
        DateTime GetBasesReleaseDate(BasesParameters basesParameters);

        
        string[] GetBlacklistFiles(BasesParameters basesParameters);
    }
}
