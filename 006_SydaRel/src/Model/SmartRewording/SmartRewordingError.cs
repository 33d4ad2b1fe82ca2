/*
 * Failure detail sent by the server, read from JSON fields ErrorCode and Message.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace SydaRel.Model.SmartRewording;

[PuSerializable]
internal record SmartRewordingError([property: JsonProperty("ErrorCode")] int ErrorCode, [property: JsonProperty("Message")] string Message);
