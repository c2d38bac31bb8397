/*
 * Holds the settings for the bases an update works on: folder, retranslation mode and folder,
 * storage use and component list. It is marked for data contract serialization, and its private
 * setters mean only the constructor or the serializer assigns them.
 */
using System.Runtime.Serialization;

namespace Enterprise.UpdaterPDK.Interfaces
{
    [DataContract]
    public class BasesParameters
    {
        private BasesParameters()
        {
        }

        public BasesParameters(string basesFolder, bool isRetranslationMode, bool useStorage, string[] components,
            string retranslationFolder = "")
        {
            this.BasesFolder = basesFolder;
            this.IsRetranslationMode = isRetranslationMode;
            this.UseStorage = useStorage;
            this.Components = components;
            this.RetranslationFolder = retranslationFolder;
        }

        [DataMember]
        public string BasesFolder { get; private set;} 

        [DataMember]
        public string RetranslationFolder { get; private set;}

        [DataMember]
        public bool IsRetranslationMode { get; private set;}

        [DataMember]
        public bool UseStorage { get; private set;}

        [DataMember]
        public string[] Components { get; private set;}

        public override string ToString()
        {
            // Components must not be null here, since string.Join throws on a null array; an array
            // {"A","B"} becomes "A B".
            var components = string.Join(" ", Components);

            return string.Format("BasesFolder: {0}, IsRetranslationMode: {1}, ", BasesFolder, IsRetranslationMode) +
                   string.Format("UseStorage = {0}, Components: {1}, RetranslationFolder: {2}",UseStorage, components, RetranslationFolder);
        }
    }
}
