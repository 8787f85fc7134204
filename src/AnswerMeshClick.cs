/*
 * An answer recording which GLControlInstance the participant clicked, saved as key/value pairs
 * like the other answer kinds.
 */
using System;
using System.Globalization;

using meshDiff;

namespace meshDiffUserStudy {
    internal class AnswerMeshClick : Answer {
        const string meshClickedName = "meshClicked";

        /// <summary>
        /// The clicked instance is kept as given; only its string form reaches the file.
        /// </summary>
        public AnswerMeshClick(string name, int questionId, int pairId, TimeSpan timeElapsed, AnswerType answerType, GLControlInstance meshClicked) : base(name, questionId, pairId, timeElapsed, answerType) {
            this.MeshClicked = meshClicked;
        }

        public override void SaveToFile(string path, bool append) {
            using(var pw = new ParameterWriter(path, $"---Answer {QuestionId},{PairId}---")) {
                pw.WritePair(questionIdName, QuestionId.ToString(CultureInfo.InvariantCulture));
                pw.WritePair(pairIdName, PairId.ToString(CultureInfo.InvariantCulture));
                pw.WritePair(nameName, Name);
                pw.WritePair(timeElapsedName, TimeElapsed.ToString());
                pw.WritePair(answerTypeName, AnswerType.ToString());
                // Written through ToString, so the file holds whatever text that type produces for
                // the clicked instance.
                pw.WritePair(meshClickedName, MeshClicked.ToString());
                pw.WriteEmptyLine();
            }
        }

        public GLControlInstance MeshClicked { get; }
    }
}
