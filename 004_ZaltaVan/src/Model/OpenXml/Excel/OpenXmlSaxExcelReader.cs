/*
 * Streams spreadsheet parts with the forward-only OpenXmlReader. Attributes are pulled through
 * OpenXmlSaxHelper.FindAttributes, whose result is indexed in the order the names are passed.
 * GetNumericFormatCodes and GetSharedStrings build per-workbook lookup arrays, indexed by cell
 * style index and by shared string index, which OpenXmlCellValueReader consumes.
 * GetCellInformation and GetRowInformation read the current element of a reader the caller is
 * already advancing through sheet data. GetWorksheetIdByName and
 * FindReferenceInTableDefinitionPart find a sheet's relationship id and a table's range.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using PuCommon.Model.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZaltaVan.Model.OpenXml.Excel {
    public static class OpenXmlSaxExcelReader {
        #region Class Members

        //Attributes
        private const string ATTRIBUTE_FORMAT_CODE_NAME = "formatCode";
        private const string ATTRIBUTE_NUMERIC_FORMAT_ID_NAME = "numFmtId";
        private const string ATTRIBUTE_COUNT_NAME = "count";
        private const string ATTRIBUTE_UNIQUE_COUNT_NAME = "uniqueCount";
        private const string ATTRIBUTE_ID_NAME = "id";
        private const string ATTRIBUTE_ID_PREFIX = "r"; //The id attribute may have a prefix: r:id
        private const string ATTRIBUTE_NAME_NAME = "name";
        private const string ATTRIBUTE_REFERENCE_NAME = "ref";
        /// <summary>
        /// Cells and rows both keep their reference in the r attribute: a cell address for cells, a
        /// row number for rows.
        /// </summary>
        private const string ATTRIBUTE_CELL_AND_ROW_REFERENCE_NAME = "r";
        private const string ATTRIBUTE_CELL_STYLE_NAME = "s";
        private const string ATTRIBUTE_CELL_DATA_TYPE_NAME = "t";

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds one format code per cellXfs entry, so a cell's style index maps straight to its
        /// number format.
        /// </summary>
        public static string[] GetNumericFormatCodes(WorkbookPart workbookPart) {
            PuContract.RequiresNotNull(PuContract.CheckParam(workbookPart, "workbookPart"));

            // Without a styles part the array is empty, and every style index falls outside it.
            var cellFormatsPart = workbookPart.GetPartsOfType<WorkbookStylesPart>().FirstOrDefault();
            if (cellFormatsPart == null) {
                return Array.Empty<string>();
            }

            using (var cellFormatsReader = OpenXmlReader.Create(cellFormatsPart)) {
                // Stays null until a cellXfs element with a numeric count is read. Because of
                // this, xf entries earlier in the part, such as those under cellStyleXfs, are
                // skipped.
                List<string> numericFormatCodes = null;
                var customNumericFormatCodes = new Dictionary<int, string>();
                while (cellFormatsReader.Read()) {
                    //Load custom numeric format codes in the current numeric format code
                    if (cellFormatsReader.IsStartElement<NumberingFormat>()) {
                        //Parse the element attributes
                        string[] attributes = OpenXmlSaxHelper.FindAttributes(cellFormatsReader.Attributes,
                            ATTRIBUTE_FORMAT_CODE_NAME, ATTRIBUTE_NUMERIC_FORMAT_ID_NAME);
                        // A missing format code is stored as empty text. A numFmt whose id is not
                        // an integer is dropped.
                        string numericFormatCode = attributes[0] ?? string.Empty;
                        if (int.TryParse(attributes[1], out int customNumericFormatId)) {
                            // Custom codes are gathered before any cell format is read because
                            // numFmts comes before cellXfs in the styles part. A repeated id keeps
                            // the last code.
                            customNumericFormatCodes[customNumericFormatId] = numericFormatCode;
                        }
                    }
                    //Load the count of numeric format codes
                    else if (cellFormatsReader.IsStartElement<CellFormats>()) {
                        string[] attributes = OpenXmlSaxHelper.FindAttributes(cellFormatsReader.Attributes, ATTRIBUTE_COUNT_NAME);
                        if (int.TryParse(attributes[0], out int _)) {
                            numericFormatCodes = new List<string>();
                        }
                    }
                    //Load individual numeric format code
                    else if (cellFormatsReader.IsStartElement<CellFormat>() && numericFormatCodes != null) {
                        //Parse the element attributes
                        string[] attributes = OpenXmlSaxHelper.FindAttributes(cellFormatsReader.Attributes, ATTRIBUTE_NUMERIC_FORMAT_ID_NAME);
                        // Entries without a numeric format id use the default id 0, so every
                        // entry keeps its index.
                        if (!int.TryParse(attributes[0], out int numericFormatId)) {
                            numericFormatId = 0;
                        }
                        // An id found in XlPredefinedFormat.FormatCodes wins over a custom code
                        // with the same id. An id in neither gives empty text, which still takes
                        // up its index so later entries keep their positions.
                        if (!XlPredefinedFormat.FormatCodes.TryGetValue(numericFormatId, out string formatCode)) {
                            if (!customNumericFormatCodes.TryGetValue(numericFormatId, out formatCode)) {
                                formatCode = string.Empty;
                            }
                        }
                        numericFormatCodes.Add(formatCode);
                    }
                }
                // Null when no cellXfs element with a numeric count was read, which gives an empty
                // array.
                return numericFormatCodes?.ToArray() ?? Array.Empty<string>();
            }
        }

        /// <summary>
        /// Collects each shared string item's text in table order, so a cell's shared string index
        /// is the array index.
        /// </summary>
        public static string[] GetSharedStrings(WorkbookPart workbookPart) {
            PuContract.RequiresNotNull(PuContract.CheckParam(workbookPart, "workbookPart"));

            var sharedStringTablePart = workbookPart.GetPartsOfType<SharedStringTablePart>().FirstOrDefault();
            if (sharedStringTablePart == null) {
                return Array.Empty<string>();
            }

            // The first Read puts the reader on the root table element, whose count attribute is
            // parsed next.
            using (var sharedStringReader = OpenXmlReader.Create(sharedStringTablePart)) {
                //Read the Shared String Table element which contains the count of items
                sharedStringReader.Read();

                //Parse the element attributes
                string[] attributes = OpenXmlSaxHelper.FindAttributes(sharedStringReader.Attributes, ATTRIBUTE_COUNT_NAME);

                //Read the expected number of items
                if (!int.TryParse(attributes[0], out int itemsCount)) {
                    // A missing or non-numeric count means every item up to the end of the part is
                    // read.
                    itemsCount = -1;
                } else if (itemsCount <= 0) {
                    // A declared count of zero or less returns at once without reading any items.
                    return Array.Empty<string>();
                }
                var sharedStrings = new List<string>();

                //Setup the loop content and exit criterias
                var tempSharedString = string.Empty;
                // True between the start and end of a phonetic run, so the run's reading-guide
                // text is not added to the base string.
                var inPhoneticRun = false;

                //Fill the array with its content
                while (sharedStringReader.Read()) {
                    //Beginning of a new string. Reset the temp shared string value.
                    if (sharedStringReader.IsStartElement<SharedStringItem>()) {
                        tempSharedString = string.Empty;
                    }
                    //End of the string. Copy the temp shared string value in the array at right index.
                    else if (sharedStringReader.IsEndElement<SharedStringItem>()) {
                        sharedStrings.Add(tempSharedString);
                        // Stops once the declared count is reached. With a count of -1 this never
                        // matches, and the loop runs to the end of the part.
                        if (sharedStrings.Count == itemsCount) {
                            break;
                        }
                    }
                    //Load the string value
                    else if (sharedStringReader.IsStartElement<PhoneticRun>()) {
                        inPhoneticRun = true;
                    }
                    else if (sharedStringReader.IsEndElement<PhoneticRun>()) {
                        inPhoneticRun = false;
                    }
                    else if (sharedStringReader.IsStartElement<Text>() && !inPhoneticRun) {
                        // Rich text items hold several runs, each with its own text element, so
                        // the pieces are joined. For example, runs "Hel" and "lo" give "Hello".
                        tempSharedString += sharedStringReader.GetText();
                    }
                }

                return sharedStrings.ToArray();
            }
        }

        //Get the worksheet id of the first worksheet with the given name: More than one worksheet can have the same name!
        public static string GetWorksheetIdByName(WorkbookPart workbookPart, string worksheetName) {
            PuContract.RequiresNotNull(PuContract.CheckParam(workbookPart, "workbookPart"));

            // Sheets are scanned in workbook order, and the first exact name match wins. When no
            // sheet matches, empty text is returned.
            using (var workbookReader = OpenXmlReader.Create(workbookPart)) {
                var worksheetId = string.Empty;
                while (workbookReader.Read()) {
                    if (workbookReader.IsStartElement<Sheet>()) {
                        // Index 0 is the prefixed r:id relationship id and index 1 is the sheet
                        // name.
                        string[] attributes = OpenXmlSaxHelper.FindAttributes(
                            workbookReader.Attributes, new OpenXmlSaxAttributeName(ATTRIBUTE_ID_NAME, ATTRIBUTE_ID_PREFIX), new OpenXmlSaxAttributeName(ATTRIBUTE_NAME_NAME));
                        if (attributes[1] == worksheetName) {
                            worksheetId = attributes[0];
                            break;
                        }
                    }
                }

                return worksheetId;
            }
        }

        /// <summary>
        /// Reads only the root table element. It returns the element's ref range when its name
        /// attribute equals the name passed as worksheetName, and null otherwise.
        /// </summary>
        public static string FindReferenceInTableDefinitionPart(TableDefinitionPart tableDefinitionPart, string worksheetName) {
            PuContract.RequiresNotNull(PuContract.CheckParam(tableDefinitionPart, "tableDefinitionPart"));

            using (var tableReader = OpenXmlReader.Create(tableDefinitionPart)) {
                tableReader.Read();
                string tableReference = null;
                string[] attributes = OpenXmlSaxHelper.FindAttributes(tableReader.Attributes, ATTRIBUTE_NAME_NAME, ATTRIBUTE_REFERENCE_NAME);
                if (attributes[0] == worksheetName) {
                    tableReference = attributes[1];
                }

                return tableReference;
            }
        }

        /// <summary>
        /// The caller must have placed the reader on a cell element. A missing or non-numeric style
        /// becomes -1, which GetText leaves unformatted. Reference and data type are passed on as
        /// found, possibly null.
        /// </summary>
        public static OpenXmlCellInformation GetCellInformation(OpenXmlReader cellReader) {
            string[] attributes = OpenXmlSaxHelper.FindAttributes(
                cellReader.Attributes, ATTRIBUTE_CELL_AND_ROW_REFERENCE_NAME, ATTRIBUTE_CELL_STYLE_NAME, ATTRIBUTE_CELL_DATA_TYPE_NAME);

            if (!int.TryParse(attributes[1], out int cellStyleIndex)) {
                cellStyleIndex = -1;
            }

            return new OpenXmlCellInformation(attributes[0], cellStyleIndex, attributes[2]);
        }

        /// <summary>
        /// The caller must have placed the reader on a row element. For example, r="7" gives 7, and
        /// a missing or non-numeric attribute gives -1.
        /// </summary>
        public static OpenXmlRowInformation GetRowInformation(OpenXmlReader rowReader) {
            string[] attributes = OpenXmlSaxHelper.FindAttributes(rowReader.Attributes, ATTRIBUTE_CELL_AND_ROW_REFERENCE_NAME);
            if (!int.TryParse(attributes[0], out int rowIndex)) {
                rowIndex = -1;
            }

            return new OpenXmlRowInformation(rowIndex);
        }

        #endregion
    }
}
