/*
 * Checks how answers reach disk by reading back the exact lines written. Each test gets its own
 * temporary folder; the class-level SaveToFile writes into output/ under the working directory, so
 * those tests switch into that folder first. The expected text is built by Entry, so every test
 * checks the same entry layout: header, five name=value lines, the answer's own pair line, then a
 * blank line.
 */
using System;
using System.Collections.Generic;
using System.IO;

using meshDiff;
using Xunit;

namespace meshDiffUserStudy.Tests {
    /// <summary>
    /// All in one class, since some tests change the working directory and so must not run in
    /// parallel with each other.
    /// </summary>
    public class AnswerTests : IDisposable {
        readonly string originalDirectory = Directory.GetCurrentDirectory();
        readonly string directory = Directory.CreateTempSubdirectory("answers").FullName;

        /// <summary>
        /// Restores the working directory before deleting, so the temporary folder is no longer the
        /// current directory when it is removed.
        /// </summary>
        public void Dispose() {
            Directory.SetCurrentDirectory(originalDirectory);
            Directory.Delete(directory, true);
        }

        /// <summary>
        /// The trailing empty string is the blank line that ends each entry; pair is the subclass's
        /// line, e.g. "answer=No".
        /// </summary>
        static string[] Entry(int questionId, int pairId, string time, string type, string pair) {
            return new[] {
                $"---Answer {questionId},{pairId}---", $"questionId={questionId}", $"pairId={pairId}",
                "name=anna", $"timeElapsed={time}", $"answerType={type}", pair, ""
            };
        }

        [Fact]
        public void SavingAParticipantsAnswersWritesEveryEntryInOrderToANewFile() {
            Directory.SetCurrentDirectory(directory);
            Directory.CreateDirectory("output");
            var answers = new List<Answer> {
                new AnswerYesNo("anna", 1, 10, TimeSpan.FromSeconds(2), AnswerType.YesNo, AnswerOptionYesNo.No),
                new AnswerDirection("anna", 2, 20, TimeSpan.FromSeconds(3), AnswerType.Direction, AnswerOptionDirection.Left),
                new AnswerLocation("anna", 3, 30, TimeSpan.FromMilliseconds(65250), AnswerType.Location, AnswerOptionLocation.Top),
                new AnswerMeshClick("anna", 4, 40, TimeSpan.FromMinutes(1), AnswerType.MeshClick, GLControlInstance.Right)
            };

            Answer.SaveToFile(answers);

            // Exactly one file proves all four answers went into a single file.
            string file = Assert.Single(Directory.GetFiles("output"));
            Assert.Matches(@"answers_\d+\.txt$", file);
            var expected = new List<string>();
            expected.AddRange(Entry(1, 10, "00:00:02", "YesNo", "answer=No"));
            expected.AddRange(Entry(2, 20, "00:00:03", "Direction", "direction=Left"));
            // 65250 ms prints as "00:01:05.2500000", TimeSpan's default format with seven fraction
            // digits.
            expected.AddRange(Entry(3, 30, "00:01:05.2500000", "Location", "location=Top"));
            expected.AddRange(Entry(4, 40, "00:01:00", "MeshClick", "meshClicked=Right"));
            Assert.Equal(expected, File.ReadAllLines(file));
        }

        [Fact]
        public void RecordingAnAnswerAppendsItsEntryAfterWhatTheFileHeld() {
            string path = Path.Combine(directory, "answers.txt");
            // A line already present makes an overwrite show up as a failure.
            File.WriteAllText(path, "earlier" + Environment.NewLine);

            new AnswerYesNo("anna", 5, 50, TimeSpan.FromSeconds(1), AnswerType.YesNo, AnswerOptionYesNo.Yes).SaveToFile(path, true);

            var expected = new List<string> { "earlier" };
            expected.AddRange(Entry(5, 50, "00:00:01", "YesNo", "answer=Yes"));
            Assert.Equal(expected, File.ReadAllLines(path));
        }

        [Fact]
        public void SavingWithoutAnOutputFolderThrows() {
            Directory.SetCurrentDirectory(directory);

            // An empty list still throws, so the folder is needed even with no answers.
            Assert.Throws<DirectoryNotFoundException>(() => Answer.SaveToFile(new List<Answer>()));
        }
    }
}
