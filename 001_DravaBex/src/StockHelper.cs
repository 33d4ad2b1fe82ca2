/*
 * Answers worksheet stock functions by turning each request into a keyed form sent to a remote
 * service and mapping the typed reply onto a cell value. Each Impl method checks its arguments,
 * fills a NameValueCollection and calls ContactPuServer with one of the Method names. The
 * deserialized StockSerialized then goes through ManageStockResponse. Every failure, from bad
 * input to network or parse errors, is caught and becomes the text "#N/A". The helper is a lazily
 * created singleton, and history dates are read from Excel serial numbers, text or cell
 * references.
 */
using ExcelDna.Integration;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.Model.Office;
using DravaBex.Model;
using DravaBex.Model.Stock;
using PuCommon.Model.Helpers;
using PuCommon.Model.Serialization;
using System;
using System.Collections.Specialized;
using System.Globalization;

namespace DravaBex
{
    internal class StockHelper
    {
        /// <summary>
        /// Guards first creation; _instance is volatile so the unlocked null check in Instance sees
        /// a fully built object.
        /// </summary>
        private static readonly object Lock = new object();
        private static volatile StockHelper _instance;

        private StockHelper()
        {
            // Building the helper also makes sure Globals.Application is set, assigning a new
            // ApplicationUdf only when nothing was assigned before.
            if (Globals.Application == null)
            {
                Globals.Application = new ApplicationUdf();
            }
        }

        public static StockHelper Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the helper exists,
                // and the inner test stops two threads that both saw null from each creating a
                // helper.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new StockHelper();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Adds the method name and the current culture name to the caller's collection, so each
        /// call needs a fresh collection, because NameValueCollection.Add on an existing key stores
        /// a second value under it. The reply text is deserialized straight into T, and any
        /// exception goes up to the caller.
        /// </summary>
        private T ContactPuServer<T>(string method, NameValueCollection values)
        {
            values.Add(Model.Stock.Method.MethodStr, method);
            values.Add("Culture", CultureInfo.CurrentCulture.Name);
            string plainTextServerResponse = ServerManager.Instance.ContactPuServerAsZip(OfficeGlobals.Instance.SEARCH_IEXTRADING_URL, values, new UserClientContext());
            var result = plainTextServerResponse.Deserialize<T>();
            return result;
        }


        internal object StockImpl(string ticker, string item)
        {
            try
            {
                // Both ticker and item are required; blank input returns "#N/A" without contacting
                // the server.
                if (string.IsNullOrWhiteSpace(ticker) || string.IsNullOrWhiteSpace(item))
                {
                    return "#N/A";
                }
                var formulaValues = new NameValueCollection
                {
                    ["Ticker"] = ticker,
                    ["Item"] = item
                };
                StockSerialized stockSerialized = ContactPuServer<StockSerialized>(Model.Stock.Method.Quote, formulaValues);
                return ManageStockResponse(stockSerialized);
            }
            catch (Exception)
            {
                // Any exception, including network failures and numbers that ManageStockResponse
                // cannot parse, becomes "#N/A", so the cell shows an error value instead of the
                // call throwing.
                return "#N/A";
            }
        }

        internal object StockHistoryImpl(string ticker, string item, object date)
        {
            try
            {
                // The date is resolved before validation. Text that DateTime.Parse rejects throws
                // here and ends in the catch, while an unsupported argument type only clears
                // correctDateFound.
                DateTime dateTime = GetDateTime(date, out bool correctDateFound);
                if (string.IsNullOrWhiteSpace(ticker) || string.IsNullOrWhiteSpace(item) || !correctDateFound)
                {
                    return "#N/A";
                }

                // Today and future dates are answered locally with a message rather than "#N/A"
                // and never reach the server.
                if (IsToday(dateTime) || dateTime > DateTime.Now)
                {
                    return "No data record for this date.";
                }

                var formulaValues = new NameValueCollection
                {
                    ["Ticker"] = ticker,
                    ["Item"] = item,
                    ["Date"] = dateTime.ToShortDate()
                };
                StockSerialized stockSerialized = ContactPuServer<StockSerialized>(Model.Stock.Method.QuoteHistory, formulaValues);
                return ManageStockResponse(stockSerialized);
            }
            catch (Exception)
            {
                return "#N/A";
            }
        }

        internal object StockDividendsImpl(string ticker, int year, int quarter = default(int))
        {
            try
            {
                // Year must lie from 1900 to the current year inclusive and quarter from 0 to 4;
                // the default quarter of 0 passes and is sent as "0".
                if (string.IsNullOrWhiteSpace(ticker) || year < 1900 || year > DateTime.Now.Year || quarter < 0 ||
                    quarter > 4)
                {
                    return "#N/A";
                }

                var formulaValues = new NameValueCollection
                {
                    ["Ticker"] = ticker,
                    ["Year"] = year.ToString(),
                    ["Quarter"] = quarter.ToString()
                };
                StockSerialized stockSerialized = ContactPuServer<StockSerialized>(Model.Stock.Method.Dividend, formulaValues);
                return ManageStockResponse(stockSerialized);
            }
            catch (Exception)
            {
                return "#N/A";
            }
        }

        internal object StockFinancialImpl(string ticker, string item)
        {
            try
            {
                // Only the ticker is checked here; item may be blank or null and is forwarded as
                // given.
                if (string.IsNullOrWhiteSpace(ticker))
                {
                    return "#N/A";
                }
                var formulaValues = new NameValueCollection
                {
                    ["Ticker"] = ticker,
                    ["Item"] = item
                };
                StockSerialized stockSerialized = ContactPuServer<StockSerialized>(Model.Stock.Method.Financial, formulaValues);
                return ManageStockResponse(stockSerialized);
            }
            catch (Exception)
            {
                return "#N/A";
            }
        }

        internal object StockSectorPerformanceImpl(string sector)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(sector))
                {
                    return "#N/A";
                }
                var formulaValues = new NameValueCollection
                {
                    ["Sector"] = sector
                };
                StockSerialized stockSerialized = ContactPuServer<StockSerialized>(Model.Stock.Method.SectorPerformance, formulaValues);
                return ManageStockResponse(stockSerialized);
            }
            catch (Exception)
            {
                return "#N/A";
            }
        }
        
        internal object StockNewsImpl(string ticker, string item)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(ticker) || string.IsNullOrWhiteSpace(item))
                {
                    return "#N/A";
                }
                var formulaValues = new NameValueCollection
                {
                    ["Ticker"] = ticker,
                    ["Item"] = item
                };
                StockSerialized stockSerialized = ContactPuServer<StockSerialized>(Model.Stock.Method.News, formulaValues);
                return ManageStockResponse(stockSerialized);
            }
            catch (Exception)
            {
                return "#N/A";
            }
        }

        
        private static object ManageStockResponse(StockSerialized stockSerialized)
        {
            // A null reply or a null Value gives "#N/A" before StockType is read.
            if (stockSerialized?.Value == null)
            {
                return "#N/A";
            }
            switch (stockSerialized.StockType)
            {
                // Both numeric kinds become a double, parsed from the value's text with the
                // current culture. Text that does not parse throws, and the calling Impl method
                // turns that into "#N/A".
                case StockType.Double:
                case StockType.Integer:
                    return double.Parse(stockSerialized.Value.ToString());
                case StockType.Percentage:
                    return stockSerialized.Value.ToString().AsPercentageValue();
                case StockType.String:
                    return stockSerialized.Value.ToString();
            }
            return "#N/A";
        }

        #region Date management utilities

        private static DateTime GetDateTime(object date, out bool dateFound)
        {
            dateFound = true;
            switch (date)
            {
                // A numeric argument is treated as an Excel serial date; Math.Floor drops the time
                // of day, so 45000.75 is handled as 45000.
                case double dDate:
                    return FromExcelSerialDate(Convert.ToInt32(Math.Floor(dDate)));
                case string sDate:
                    return DateTime.Parse(sDate);
                // A cell reference is turned into a Range, and its value is read as text before
                // parsing.
                case ExcelReference rDate:
                    Range xlDate = UdfHelper.ReferenceToRange(rDate);
                    return DateTime.Parse(xlDate.Value.ToString());
                default:
                    // Other types, such as a missing argument, report failure; the returned
                    // current time is ignored by the caller because dateFound is false.
                    dateFound = false;
                    return DateTime.Now;
            }
        }

        private static DateTime FromExcelSerialDate(int serialDate)
        {
            // Worked example: serial 61 drops to 60, and 31 Dec 1899 plus 60 days is 1 March 1900.
            // Serials 59 and 60 both give 28 February 1900.
            if (serialDate > 59)
            {
                serialDate--; //Excel/Lotus 2/29/1900 bug   
            }

            return new DateTime(1899, 12, 31).AddDays(serialDate);
        }

        private static bool IsToday(DateTime dateTime)
        {
            // Compares only the calendar date parts against the local clock, so any time on the
            // current day counts as today.
            return (dateTime.Year == DateTime.Now.Year && dateTime.Month == DateTime.Now.Month &&
                    dateTime.Day == DateTime.Now.Day);
        } 

        #endregion
    }
}
