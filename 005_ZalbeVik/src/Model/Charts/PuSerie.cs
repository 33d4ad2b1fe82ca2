/*
 * Data point with a value, a percentage and an Id; the full constructor sets a new Id from
 * Helper.GetNewGuid, the empty one leaves it null.
 */
using Newtonsoft.Json;
using PuCommon.Model.Helpers;

namespace ZalbeVik.Model.Charts
{
    public class PuSerie
    {
        public string Id { get; set; }
        public double Value { get; set; }
        public double Percentage { get; set; }
        /// <summary>
        /// Not serialized, so Name is null after a JSON round trip.
        /// </summary>
        [JsonIgnore] public string Name { get; set; }

        public PuSerie(string name, double value, double percentage)
        {
            Name = name;
            Value = value;
            Percentage = percentage;
            Id = Helper.GetNewGuid();
        }
        public PuSerie() { }
    }
}
