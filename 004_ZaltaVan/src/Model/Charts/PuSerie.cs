/*
 * One chart data point; the filled constructor sets name, value and percentage and takes a new Id
 * from Helper.GetNewGuid, while the empty one leaves Id null.
 */
namespace ZaltaVan.Model.Charts
{
    using Newtonsoft.Json;
    using PuCommon.Model.Helpers;

    public class PuSerie
    {
        public string Id { get; set; }
        public double Value { get; set; }
        public double Percentage { get; set; }

        /// <summary>
        /// Newtonsoft.Json skips Name, so a serialized point carries its Id, value and percentage
        /// but not its name.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }

        public PuSerie(string name, double value, double percentage)
        {
            Name = name;
            Value = value;
            Percentage = percentage;
            Id = Helper.GetNewGuid();
        }
        public PuSerie()
        {
        }
    }
}
