namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// One key and its value, stored serialized (JSON) in a shape's alternative text so that a shape
    /// can be found again by its key.
    /// </summary>
    public class PuKeyValue
    {
        public PuKeyValue(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; }

        public string Value { get; }
    }
}
