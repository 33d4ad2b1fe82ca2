/*
 * Pairs a text range with the key the server uses to return its result.
 */
using ZaltaVan.Model.Ppt;
namespace SydaRel.Model.SmartRewording;

internal record SmartRewordingInput(string Key, PptTextRange TextRange);
