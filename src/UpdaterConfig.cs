/*
 * Sealed settings object handed over through IUpdaterConfigurationSetter. The constructor gives
 * strings empty rather than null values, BuildNumber a 0.0 Version and the instruction set "i386",
 * and turns UseHttps and UseUpdCfg2 on.
 */
using System;

namespace Enterprise.UpdaterPDK.Interfaces
{
    public sealed class UpdaterConfig
    {
        public UpdaterConfig()
        {
            BuildNumber = new Version();
            SerialNumber = string.Empty;
            ApplicationName = string.Empty;
            UserInstructionSet = "i386";
            BackupFolder = string.Empty;
            TempFolder = string.Empty;
            UseHttps = true;
            UseUpdCfg2 = true;
        }

        /// <summary>
        /// ApplicationId, SessionId, InstallationId, UpdatePatches and UseIndex1901 are not set in
        /// the constructor, so they start at 0, Guid.Empty or false.
        /// </summary>
        public int ApplicationId { get; set; }

        public int SessionId { get; set; }

        public Guid InstallationId { get; set; }

        public Version BuildNumber { get; set; }
        
        public string SerialNumber { get; set; }

        public string ApplicationName { get; set; }

        public string UserInstructionSet { get; set; }

        public string BackupFolder { get; set; }

        public string TempFolder { get; set; }

        public bool UpdatePatches { get; set; }

        public bool UseHttps { get; set; }

        public bool UseUpdCfg2 { get; set; }

        public bool UseIndex1901 { get; set; }
    }
}
