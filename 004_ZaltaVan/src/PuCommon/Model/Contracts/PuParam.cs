namespace PuCommon.Model.Contracts
{
    /// <summary>
    /// A value handed to a method, with the name it had there, so a failed requirement can say which
    /// parameter broke it.
    /// </summary>
    public struct PuParam<T>
    {
        public PuParam(T value, string name)
        {
            Value = value;
            Name = name;
        }

        public T Value { get; }

        public string Name { get; }
    }
}
