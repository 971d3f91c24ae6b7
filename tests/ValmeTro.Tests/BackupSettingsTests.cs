/*
 * Checks that BackupSettings round-trips through XmlSerializer as text. One test serializes a
 * filled object and compares each property it sets after reading it back; the other parses a
 * document without an Items element and expects an empty, non-null collection.
 */
namespace ValmeTro.Tests {
    using System;
    using System.IO;
    using System.Linq;
    using System.Xml.Serialization;
    using Xunit;

    public class BackupSettingsTests {
        /// <summary>
        /// Built once and shared by both tests.
        /// </summary>
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(BackupSettings));

        [Fact]
        public void SettingsWrittenAsXmlReadBackWithTheSameValues() {
            var written = new BackupSettings {
                DestinationPath = @"D:\Backups",
                BackupProgram = "robocopy.exe",
                Interval = 7,
                LastRun = new DateTime(2026, 3, 14, 15, 9, 26),
            };
            written.Items.Add("Inbox");
            written.Items.Add("Sent Items");
            var xml = new StringWriter();
            Serializer.Serialize(xml, written);

            var read = (BackupSettings)Serializer.Deserialize(new StringReader(xml.ToString()));

            // Items is compared through Cast<string>, so its elements are checked as strings and
            // in order.
            Assert.Equal(new[] { "Inbox", "Sent Items" }, read.Items.Cast<string>());
            Assert.Equal(written.DestinationPath, read.DestinationPath);
            Assert.Equal(written.BackupProgram, read.BackupProgram);
            Assert.Equal(written.Interval, read.Interval);
            Assert.Equal(written.LastRun, read.LastRun);
        }

        [Fact]
        public void DocumentWithoutItemsReadsAsEmptyItems() {
            // Only DestinationPath is present, so Items must come from the object's own initial
            // value rather than the XML.
            var xml = "<BackupSettings><DestinationPath>D:\\Backups</DestinationPath></BackupSettings>";

            var read = (BackupSettings)Serializer.Deserialize(new StringReader(xml));

            Assert.NotNull(read.Items);
            Assert.Empty(read.Items);
        }
    }
}
