/*
 * Holds one user-study answer: the participant's name, question and pair ids, time taken and
 * answer type. The static SaveToFile starts a new file named by the current tick count and lets
 * each answer write its own block into it, in list order.
 */
using meshDiff;
using System;
using System.Collections.Generic;
using System.IO;

namespace meshDiffUserStudy {
    abstract class Answer {
        /// <summary>
        /// Relative to the working directory; File.Create throws if this folder does not exist.
        /// </summary>
        protected const string outputFolderPath = "output";

        /// <summary>
        /// Key names that the subclasses' writers share.
        /// </summary>
        protected const string nameName = "name";
        protected const string questionIdName = "questionId";
        protected const string pairIdName = "pairId";
        protected const string timeElapsedName = "timeElapsed";
        protected const string answerTypeName = "answerType";

        public Answer(string name, int questionId, int pairId, TimeSpan timeElapsed, AnswerType answerType) {
            this.Name = name;
            this.QuestionId = questionId;
            this.PairId = pairId;
            this.TimeElapsed = timeElapsed;
            this.AnswerType = answerType;
        }

        public static void SaveToFile(List<Answer> answers) {
            string path = $@"{outputFolderPath}/answers_{DateTime.Now.Ticks}.txt";
            // Creates an empty file, or empties one with the same name, and releases the handle
            // before the answers open the path.
            File.Create(path).Dispose();
            foreach (var answer in answers) {
                answer.SaveToFile(path, true);
            }
        }

        public abstract void SaveToFile(string path, bool append);

        public string Name { get; }
        public int QuestionId { get; }
        public int PairId { get; }
        public TimeSpan TimeElapsed { get; }
        public AnswerType AnswerType { get; }
    }
}
