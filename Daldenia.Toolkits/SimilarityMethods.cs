/*
 * Choices of string similarity measure: edit distance, Dice coefficient, Jaro and Jaro-Winkler.
 */
namespace Daldenia.Toolkits
{
    public enum SimilarityMethods
    {
        EditDistance,
        DiceCoefficient,
        Jaro,
        JaroWinkler
    }
}
