namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Names of the objects the add-ins put into shapes.
    /// </summary>
    public static class PuCommonObjectsToShape
    {
        /// <summary>
        /// The hidden shape inside a library chart whose alternative text holds the chart's features: the name
        /// the chart inserters give it.
        /// </summary>
        public const string CHART_TAG = "ZALTAVAN_CONTEXTUAL_SHAPES_TAG_CHART";
    }
}
