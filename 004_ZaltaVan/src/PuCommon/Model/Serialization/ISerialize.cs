namespace PuCommon.Model.Serialization
{
    /// <summary>
    /// An object told just before it is written to JSON, to stamp what it must carry.
    /// </summary>
    public interface ISerialize
    {
        void OnBeforeSerialize();
    }
}
