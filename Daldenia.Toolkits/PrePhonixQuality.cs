/*
 * Two-level quality rating, Good or Poor; Good is the default value.
 */
namespace Daldenia.Toolkits
{
    public enum PrePhonixQuality
    {
        Good,
        Poor
    }
}
