/*
 * Choices of phonetic match-key algorithm, with values fixed explicitly from zero.
 */
namespace Daldenia.Toolkits
{
    public enum MatchKeyMethods
    {
        SoundEx          = 0,
        NYSIIS           = 1,
        DoubleMetaPhone  = 2,
    }
}
