/*
 * xUnit tests pin the exact text each request type's ToString produces, including nested parts and
 * null parts. They also check that UpdateParameters keeps every field through a
 * DataContractSerializer round trip, and they check UpdaterConfig's starting values. No test
 * shares state, and CreateBases returns a new object on each call.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Xunit;

namespace Enterprise.UpdaterPDK.Interfaces.Tests
{
    public class UpdateRequestTests
    {
        /// <summary>
        /// Retranslation mode on, storage off, two components and a retranslation folder, which are
        /// the values the nesting and round-trip tests expect back.
        /// </summary>
        private static BasesParameters CreateBases()
        {
            return new BasesParameters("/var/bases", true, false, new[] { "AVS", "SUPD" }, "/var/retranslation");
        }

        [Fact]
        public void UpdateSourcesNameTheirKindAndUri()
        {
            // A vendor source carries no URI, so nothing follows "UpdateSourceUri:".
            Assert.Equal("UpdateSourceUri: , UpdateSourceKind: Vendor",
                UpdateSource.CreateVendorUpdateSource().ToString());
            Assert.Equal("UpdateSourceUri: http://mirror.example/upd, UpdateSourceKind: UserSpecified",
                UpdateSource.CreateUserSpecifiedUpdateSource("http://mirror.example/upd").ToString());
        }

        [Fact]
        public void BasesParametersJoinComponentsWithSpaces()
        {
            var bases = new BasesParameters("/var/bases", false, true, new[] { "AVS", "SUPD", "CORE" });

            // Components are joined by single spaces, UseStorage uses "=" rather than ":", and the
            // four-argument constructor leaves the retranslation folder printing as empty.
            Assert.Equal("BasesFolder: /var/bases, IsRetranslationMode: False, UseStorage = True, " +
                         "Components: AVS SUPD CORE, RetranslationFolder: ", bases.ToString());
        }

        [Fact]
        public void BasesParametersWithoutComponentsThrow()
        {
            // The constructor accepts null components; only ToString throws.
            var bases = new BasesParameters("/var/bases", false, true, null);

            Assert.Throws<ArgumentNullException>(() => bases.ToString());
        }

        [Fact]
        public void ConnectionSettingsDefaultToSixtySeconds()
        {
            // A new instance has a 60-second timeout and no proxy, and the proxy flag is printed
            // inside parentheses.
            Assert.Equal("ConnectionTimeout: 60, UseProxy: (False)", new ConnectionSettings().ToString());
        }

        [Fact]
        public void UpdateParametersNestTheirParts()
        {
            var parameters = new UpdateParameters(UpdateSource.CreateVendorUpdateSource(), CreateBases(),
                new ConnectionSettings { ConnectionTimeout = 15, UseProxy = true });

            // Each part's text is wrapped in parentheses under its own label, in the order source,
            // bases, connection.
            Assert.Equal("UpdateSource: (UpdateSourceUri: , UpdateSourceKind: Vendor), " +
                         "BasesParameters: (BasesFolder: /var/bases, IsRetranslationMode: True, UseStorage = False, " +
                         "Components: AVS SUPD, RetranslationFolder: /var/retranslation), " +
                         "ConnectionSettings: (ConnectionTimeout: 15, UseProxy: (True))", parameters.ToString());
        }

        [Fact]
        public void UpdateParametersPrintNullPartsEmpty()
        {
            // Null parts print as empty parentheses rather than throwing.
            Assert.Equal("UpdateSource: (), BasesParameters: (), ConnectionSettings: ()",
                new UpdateParameters(null, null, null).ToString());
        }

        [Fact]
        public void UpdateParametersSurviveDataContractRoundTrip()
        {
            var sent = new UpdateParameters(UpdateSource.CreateUserSpecifiedUpdateSource("ftp://mirror.example/"),
                CreateBases(), new ConnectionSettings { ConnectionTimeout = 30, UseProxy = true });
            var serializer = new DataContractSerializer(typeof(UpdateParameters));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, sent);
            // WriteObject leaves the stream at its end, so it must be rewound before reading.
            stream.Position = 0;

            // Each field of all three nested parts is then compared with what was sent.
            var received = (UpdateParameters)serializer.ReadObject(stream);

            Assert.Equal("ftp://mirror.example/", received.UpdateSource.UpdateSourceUri);
            Assert.Equal(UpdateSourceKind.UserSpecified, received.UpdateSource.UpdateSourceKind);
            Assert.Equal("/var/bases", received.BasesParameters.BasesFolder);
            Assert.True(received.BasesParameters.IsRetranslationMode);
            Assert.False(received.BasesParameters.UseStorage);
            Assert.Equal(new[] { "AVS", "SUPD" }, received.BasesParameters.Components);
            Assert.Equal("/var/retranslation", received.BasesParameters.RetranslationFolder);
            Assert.Equal(30, received.ConnectionSettings.ConnectionTimeout);
            Assert.True(received.ConnectionSettings.UseProxy);
        }

        [Fact]
        public void UpdaterConfigStartsWithItsDefaults()
        {
            var config = new UpdaterConfig();

            Assert.Equal(new Version(0, 0), config.BuildNumber);
            // The concatenation equals empty whether each of the four strings is empty or null,
            // since C# concatenation treats null as empty.
            Assert.Equal(string.Empty, config.SerialNumber + config.ApplicationName + config.BackupFolder + config.TempFolder);
            Assert.Equal("i386", config.UserInstructionSet);
            // HTTPS and UpdCfg2 start enabled, while patches and Index1901 start disabled.
            Assert.True(config.UseHttps && config.UseUpdCfg2);
            Assert.False(config.UpdatePatches || config.UseIndex1901);
        }
    }
}
