/*
 * Edit-distance helpers: LevenshteinDistance counts single-character insertions, deletions and
 * substitutions, and CalculateSimilarity scales that count to a score from 0 to 1.
 */
using System;

namespace DalreFen.Helpers
{
    public class StringComparer
    {
        public static int LevenshteinDistance(string source, string target)
        {
            if (source == target) return 0;
            if (source.Length == 0) return target.Length;
            if (target.Length == 0) return source.Length;
            // Keeps only two rows of the table: v0 is the previous row and v1 the current one,
            // copied back after each source character. The comparison is per char and
            // case-sensitive.
            var v0 = new int[target.Length + 1];
            var v1 = new int[target.Length + 1];
            for (var i = 0; i < v0.Length; i++)
                v0[i] = i;
            for (var i = 0; i < source.Length; i++)
            {
                v1[0] = i + 1;
                for (var j = 0; j < target.Length; j++)
                {
                    var cost = (source[i] == target[j]) ? 0 : 1;
                    // Takes the minimum of insertion, deletion and substitution; substitution is
                    // free when the characters match.
                    v1[j + 1] = Math.Min(v1[j] + 1, Math.Min(v0[j + 1] + 1, v0[j] + cost));
                }
                for (var j = 0; j < v0.Length; j++)
                    v0[j] = v1[j];
            }
            return v1[target.Length];
        }
        /// <summary>
        /// Example: "kitten" and "sitting" have distance 3 and a longest length of 7, so the score
        /// is 1 - 3/7 ≈ 0.571. Two empty strings give 0.0, not 1.0, because the length check comes
        /// before the equality check.
        /// </summary>
        public static double CalculateSimilarity(string source, string target)
        {
            if ((source == null) || (target == null)) return 0.0;
            if ((source.Length == 0) || (target.Length == 0)) return 0.0;
            if (source == target) return 1.0;
            var stepsToSame = LevenshteinDistance(source, target);
            return (1.0 - ((double)stepsToSame / (double)Math.Max(source.Length, target.Length)));
        }
    }
}
