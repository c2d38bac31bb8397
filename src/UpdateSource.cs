/*
 * Describes where an update comes from as a URI plus a kind, marked for data contract
 * serialization with private setters. The two factory methods fix the kind, so callers supply only
 * the URI, if any.
 */
using System.Runtime.Serialization;

namespace Enterprise.UpdaterPDK.Interfaces
{
    [DataContract]
    public class UpdateSource
    {
        private UpdateSource()
        {
        }

        public UpdateSource(string updateSourceUri, UpdateSourceKind updateSourceKind)
        {
            UpdateSourceUri = updateSourceUri;
            UpdateSourceKind = updateSourceKind;
        }

        public static UpdateSource CreateVendorUpdateSource()
        {
            // The vendor source gets string.Empty as its URI, so only UpdateSourceKind tells it
            // apart.
            return new UpdateSource(string.Empty, UpdateSourceKind.Vendor);
        }

        public static UpdateSource CreateUserSpecifiedUpdateSource(string updateSourceUri)
        {
            return new UpdateSource(updateSourceUri, UpdateSourceKind.UserSpecified);
        }

        [DataMember]
        public string UpdateSourceUri { get; private set; }
       

        [DataMember]
        public UpdateSourceKind UpdateSourceKind { get; private set; }

        public override string ToString()
        {
            return string.Format("UpdateSourceUri: {0}, UpdateSourceKind: {1}", UpdateSourceUri, UpdateSourceKind);
        }
    }
}
