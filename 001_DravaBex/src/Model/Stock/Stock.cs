/*
 * Defines the request names and the reply shape for stock lookups. Method holds the key and method
 * names sent to the server, and StockSerialized receives a deserialized reply whose Type text
 * decides how Value is converted.
 */
namespace DravaBex.Model.Stock
{
    internal class Method
    {
        public static string MethodStr => "Method";
        public static string Quote => "quote";
        public static string QuoteHistory => "quote-history";
        public static string News => "news";
        public static string Dividend => "dividend";
        public static string Financial => "financial";
        public static string SectorPerformance => "sector-performance";
    }

    public class StockSerialized
    {
        public string Type { get; set; }

        internal StockType StockType
        {
            get
            {
                // Matching is exact and case-sensitive, so a null, differently cased or unknown
                // Type falls through to String and the value comes back as text.
                switch (Type)
                {
                    case "double":
                        return StockType.Double;
                    case "percentage":
                        return StockType.Percentage;
                    case "integer":
                        return StockType.Integer;
                    case "string":
                        return StockType.String;
                }
                return StockType.String;
            }
        }
        
        public object Value { get; set; }
    }

    internal enum StockType
    {
        Double,
        Integer,
        Percentage,
        String,
    }
}
