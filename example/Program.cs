// Example: writes backup settings to an XML file when they are given, then reads the file back and prints them.
// Usage: dotnet run --project example -- FILE [DESTINATION PROGRAM INTERVAL LASTRUN ITEM...]
using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using ValmeTro;

var serializer = new XmlSerializer(typeof(BackupSettings));
if (args.Length > 1) {
    var written = new BackupSettings {
        DestinationPath = args[1],
        BackupProgram = args[2],
        Interval = int.Parse(args[3], CultureInfo.InvariantCulture),
        LastRun = DateTime.Parse(args[4], CultureInfo.InvariantCulture),
    };
    for (int i = 5; i < args.Length; i++) {
        written.Items.Add(args[i]);
    }
    using (var stream = File.Create(args[0])) {
        serializer.Serialize(stream, written);
    }
}
BackupSettings settings;
using (var stream = File.OpenRead(args[0])) {
    settings = (BackupSettings)serializer.Deserialize(stream);
}
Console.WriteLine("DestinationPath: " + settings.DestinationPath);
Console.WriteLine("BackupProgram: " + settings.BackupProgram);
Console.WriteLine("Interval: " + settings.Interval);
Console.WriteLine("LastRun: " + settings.LastRun.ToString("s", CultureInfo.InvariantCulture));
Console.WriteLine("Items: " + settings.Items.Count);
foreach (var item in settings.Items) {
    Console.WriteLine(item);
}
