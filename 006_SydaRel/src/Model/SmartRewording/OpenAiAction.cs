/*
 * Public enum with eleven rewording actions, REPHRASE first at zero. Each member carries a
 * DescriptionAttribute holding display text, which can only be read through reflection. Renaming a
 * member therefore leaves its text unchanged, but moving a member changes its number.
 */
using System.ComponentModel;

namespace SydaRel.Model.SmartRewording
{
    public enum OpenAiAction
    {
        [Description("Rephrase")]
        REPHRASE,
        [Description("Fix spelling and grammar")]
        FIX_SPELLING_AND_GRAMMAR,
        [Description("Shorten")]
        SHORTEN,
        [Description("Expand")]
        EXPAND,
        [Description("More professional tone")]
        MORE_PROFESSIONAL_TONE,
        [Description("Translate")]
        TRANSLATE,
        [Description("More friendly tone")]
        MORE_FRIENDLY_TONE,
        [Description("More diplomatic tone")]
        MORE_DIPLOMATIC_TONE,
        [Description("More neutral tone")]
        MORE_NEUTRAL_TONE,
        [Description("More story-driven tone")]
        MORE_STORY_DRIVEN_TONE,
        [Description("Bullet points")]
        BULLET_POINTS,
    }
}
