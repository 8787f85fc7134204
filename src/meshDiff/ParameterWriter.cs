using System;
using System.IO;

namespace meshDiff {
    /// <summary>
    /// Writes one entry to a text file: the header line, one name=value line per pair, and
    /// whatever blank line the caller asks for.
    /// </summary>
    public class ParameterWriter : IDisposable {
        readonly StreamWriter writer;

        public ParameterWriter(string path, string header) {
            // Appends, so that every answer's entry lands after the ones already in the file.
            this.writer = new StreamWriter(path, true);
            this.writer.WriteLine(header);
        }

        public void WritePair(string name, string value) {
            // '=' rather than ':', since values such as a TimeSpan hold colons themselves.
            writer.WriteLine($"{name}={value}");
        }

        public void WriteEmptyLine() {
            writer.WriteLine();
        }

        public void Dispose() {
            writer.Dispose();
        }
    }
}
