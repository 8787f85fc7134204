/*
 * An answer whose choice is a location; it writes the common fields and then the location, using
 * the same key order as the other answer kinds.
 */
using System;
using System.Globalization;

using meshDiff;

namespace meshDiffUserStudy {
    internal class AnswerLocation : Answer {
        const string locationName = "location";

        public AnswerLocation(string name, int questionId, int pairId, TimeSpan timeElapsed, AnswerType answerType, AnswerOptionLocation location) : base(name, questionId, pairId, timeElapsed, answerType) {
            this.Location = location;
        }

        public override void SaveToFile(string path, bool append) {
            using(var pw = new ParameterWriter(path, $"---Answer {QuestionId},{PairId}---")) {
                // Ids use the invariant culture so the digits read the same whatever the machine's
                // locale.
                pw.WritePair(questionIdName, QuestionId.ToString(CultureInfo.InvariantCulture));
                pw.WritePair(pairIdName, PairId.ToString(CultureInfo.InvariantCulture));
                pw.WritePair(nameName, Name);
                pw.WritePair(timeElapsedName, TimeElapsed.ToString());
                pw.WritePair(answerTypeName, AnswerType.ToString());
                pw.WritePair(locationName, Location.ToString());
                // The blank line separates this block from the next answer's block in the shared
                // file.
                pw.WriteEmptyLine();
            }
        }

        public AnswerOptionLocation Location { get; }


    }
}
