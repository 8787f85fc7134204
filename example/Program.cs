using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using meshDiff;

namespace meshDiffUserStudy {
    /// <summary>
    /// Does the caller's part: records one participant's answers and shows the file they went to.
    /// </summary>
    internal static class Program {
        static void Main() {
            // Answer.SaveToFile writes into output/ under the working directory and expects it to exist.
            Directory.CreateDirectory("output");
            var before = Directory.GetFiles("output");
            var answers = new List<Answer> {
                new AnswerYesNo("participant1", 1, 3, TimeSpan.FromSeconds(4.5), AnswerType.YesNo, AnswerOptionYesNo.Yes),
                new AnswerDirection("participant1", 2, 7, TimeSpan.FromSeconds(12), AnswerType.Direction, AnswerOptionDirection.Left),
                new AnswerLocation("participant1", 3, 1, TimeSpan.FromSeconds(65.25), AnswerType.Location, AnswerOptionLocation.Bottom),
                new AnswerMeshClick("participant1", 4, 5, TimeSpan.FromSeconds(8), AnswerType.MeshClick, GLControlInstance.Right)
            };

            Answer.SaveToFile(answers);

            // SaveToFile does not return its path, so the written file is the one that is new.
            string path = Directory.GetFiles("output").Except(before).Single();
            Console.WriteLine(path);
            Console.Write(File.ReadAllText(path));
        }
    }
}
