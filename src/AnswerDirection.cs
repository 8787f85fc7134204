/*
 * An answer whose choice is a direction, written to a file as key/value pairs after the fields it
 * shares with the other answer kinds.
 */
using System;
using System.Globalization;

using meshDiff;

namespace meshDiffUserStudy {
    internal class AnswerDirection : Answer {
        const string directionName = "direction";

        public AnswerDirection(string name, int questionId, int pairId, TimeSpan timeElapsed, AnswerType answerType, AnswerOptionDirection direction) : base(name, questionId, pairId, timeElapsed, answerType) {
            this.Direction = direction;
        }

        public override void SaveToFile(string path, bool append) {
            // The writer is given a label carrying both ids, for example "---Answer 3,1---" for
            // question 3 and pair 1, and is disposed when the block ends.
            using(var pw = new ParameterWriter(path, $"---Answer {QuestionId},{PairId}---")) {
                pw.WritePair(questionIdName, QuestionId.ToString(CultureInfo.InvariantCulture));
                pw.WritePair(pairIdName, PairId.ToString(CultureInfo.InvariantCulture));
                pw.WritePair(nameName, Name);
                // Parameterless TimeSpan formatting is culture-invariant, so 90.5 seconds becomes
                // 00:01:30.5000000.
                pw.WritePair(timeElapsedName, TimeElapsed.ToString());
                pw.WritePair(answerTypeName, AnswerType.ToString());
                pw.WritePair(directionName, Direction.ToString());
                pw.WriteEmptyLine();
            }
        }

        AnswerOptionDirection Direction { get; }
    }
}
