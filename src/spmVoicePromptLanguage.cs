/*
 * Voice prompt languages as codes 0 to 9 with no gaps; English is 0 and the default.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("49DD421A-66A2-4262-96FE-D0A3207A829A")]
    public enum spmVoicePromptLanguage
    {
        spmVoicePromptLanguageEnglish = 0,
        spmVoicePromptLanguageGerman = 1,
        spmVoicePromptLanguageFrench = 2,
        spmVoicePromptLanguageDanish = 3,
        spmVoicePromptLanguageJapanese = 4,
        spmVoicePromptLanguageFinnish = 5,
        spmVoicePromptLanguageDutch = 6,
        spmVoicePromptLanguageSpanish = 7,
        spmVoicePromptLanguageItalian = 8,
        /// <summary>
        /// A cast from any other int still compiles and runs, so validate with Enum.IsDefined
        /// before using a code that comes from outside.
        /// </summary>
        spmVoicePromptLanguageChinese = 9,
    }
}
