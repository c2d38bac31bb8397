/*
 * Bundles the update source, bases parameters and connection settings for one update call, marked
 * for data contract serialization; ToString nests each part's own text in parentheses.
 */
using System.Runtime.Serialization;

namespace Enterprise.UpdaterPDK.Interfaces
{
    [DataContract]
    public class UpdateParameters
    {
        public UpdateParameters(UpdateSource updateSource, BasesParameters basesParameters, ConnectionSettings connectionSettings)
        {
            ConnectionSettings = connectionSettings;
            UpdateSource = updateSource;
            BasesParameters = basesParameters;
        }

        [DataMember]
        public UpdateSource UpdateSource { get; private set; }

        /// <summary>
        /// Unlike the other two members, this one has a public setter, so connection settings can
        /// be replaced after construction.
        /// </summary>
        [DataMember]
        public ConnectionSettings ConnectionSettings { get; set; }

        [DataMember]
        public BasesParameters BasesParameters { get; private set; }

        public override string ToString()
        {
            return string.Format("UpdateSource: ({0}), BasesParameters: ({1}), ", UpdateSource, BasesParameters) +
                   string.Format("ConnectionSettings: ({0})", ConnectionSettings);
        }
    }
}
