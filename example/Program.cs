/*
 * Builds two update requests, one for the vendor source and one for a user-specified mirror in
 * retranslation mode, and prints their text forms. It then writes the mirror request as XML with
 * DataContractSerializer, prints the UTF-8 text and reads it back from the same stream.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using Enterprise.UpdaterPDK.Interfaces;

namespace Enterprise.UpdaterPDK.Interfaces.Example
{
    public static class Program
    {
        public static void Main()
        {
            // Retranslation off and storage on, updating only the self-updater component, with
            // default connection settings.
            var vendorRequest = new UpdateParameters(UpdateSource.CreateVendorUpdateSource(),
                new BasesParameters("/var/bases", false, true, new[] { UpdaterConstants.SelfUpdaterComponentName }),
                new ConnectionSettings());
            // Retranslation on and storage off, so a retranslation folder is given for three
            // components.
            var mirrorRequest = new UpdateParameters(UpdateSource.CreateUserSpecifiedUpdateSource("http://mirror.example/updates"),
                new BasesParameters("/var/bases", true, false, new[] { "AVS", "KDB", "SUPD" }, "/var/retranslation"),
                new ConnectionSettings { ConnectionTimeout = 30, UseProxy = true });

            Console.WriteLine(string.Format("Vendor request: {0}", vendorRequest));
            Console.WriteLine(string.Format("Mirror request: {0}", mirrorRequest));

            var serializer = new DataContractSerializer(typeof(UpdateParameters));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, mirrorRequest);
                Console.WriteLine(string.Format("XML: {0}", Encoding.UTF8.GetString(stream.ToArray())));

                // WriteObject leaves the stream at its end, so ReadObject would find no data
                // without this rewind.
                stream.Position = 0;
                Console.WriteLine(string.Format("Read back: {0}", serializer.ReadObject(stream)));
            }
        }
    }
}
