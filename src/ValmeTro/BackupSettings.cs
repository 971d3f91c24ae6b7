/*
 * Holds backup configuration as a plain mutable object: a list of item strings, a destination
 * path, a backup program, an integer interval and the time of the last run. Each property reads
 * and writes its private field with no checks.
 */
namespace ValmeTro {
    using System;
    using System.Collections.Specialized;
    /// <summary>
    /// Marked serializable so the whole settings object can be persisted as XML, where
    /// XmlSerializer writes only public fields and read-write properties.
    /// </summary>
    [Serializable]
    public class BackupSettings {
        /// <summary>
        /// A public field, so serialization includes it. The constructor starts it as an empty
        /// collection rather than null.
        /// </summary>
        public StringCollection Items;
        private string _destinationPath;
        private string _backupProgram;
        private int _interval;
        /// <summary>
        /// Stays at DateTime.MinValue until something sets LastRun.
        /// </summary>
        private DateTime _lastRun;
        public BackupSettings() {
            Items = new StringCollection();
        }
        public string DestinationPath {
            get {
                return _destinationPath;
            }
            set {
                _destinationPath = value;
            }
        }
        public string BackupProgram {
            get {
                return _backupProgram;
            }
            set {
                _backupProgram = value;
            }
        }
        public int Interval {
            get {
                return _interval;
            }
            set {
                _interval = value;
            }
        }
        public DateTime LastRun {
            get {
                return _lastRun;
            }
            set {
                _lastRun = value;
            }
        }
    }
}
