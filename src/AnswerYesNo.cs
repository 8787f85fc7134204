/*
 * A yes/no answer, written after the shared fields under the key "answer".
 */
using meshDiff;

using System;
using System.Globalization;

namespace meshDiffUserStudy {
    internal class AnswerYesNo : Answer {
        const string answerName = "answer";

        public AnswerYesNo(string name, int questionId, int pairId, TimeSpan timeElapsed, AnswerType answerType, AnswerOptionYesNo answer) : base(name, questionId, pairId, timeElapsed, answerType) {
            this.Answer = answer;
        }

        public override void SaveToFile(string path, bool append) {
            using(var pw = new ParameterWriter(path, $"---Answer {QuestionId},{PairId}---")) {
                pw.WritePair(questionIdName, QuestionId.ToString(CultureInfo.InvariantCulture));
                pw.WritePair(pairIdName, PairId.ToString(CultureInfo.InvariantCulture));
                pw.WritePair(nameName, Name);
                // Elapsed time uses TimeSpan's invariant constant format, such as 00:00:07.2500000
                // for 7.25 seconds.
                pw.WritePair(timeElapsedName, TimeElapsed.ToString());
                pw.WritePair(answerTypeName, AnswerType.ToString());
                pw.WritePair(answerName, Answer.ToString());
                pw.WriteEmptyLine();
            }
        }

        /// <summary>
        /// Inside this class the name Answer refers to this property rather than the base class, so
        /// Answer.ToString() writes the chosen option.
        /// </summary>
        AnswerOptionYesNo Answer { get; }
    }
}
