/*
 * Exposes worksheet functions to Excel through Excel-DNA. Each static method reads the live
 * workbook through the COM Application object returned by ExcelDnaUtil and returns a string,
 * number or bool to the calling cell. Reference arguments arrive from Excel-DNA and are turned
 * into COM Range objects by UdfHelper.ReferenceToRange, while sheet, range and shape checks go to
 * other UdfHelper members. Failures come back as the text in DEFAULT_ERROR_STRING, either from
 * explicit guards or from the catch blocks that wrap most of the later functions. Every function
 * is registered volatile, so Excel recalculates it on each recalculation, and most of the later
 * ones are also registered macro-type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ExcelDna.Integration;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using DravaBex;

namespace DravaBex
{
  [ClassInterface(ClassInterfaceType.AutoDual)]
  [Guid("A94B5DB3-7D3C-4554-A332-68738F02F4EF")]
  [ProgId("DravaBex.UserDefinedFunctions")]
  [ComVisible(true)]
  public class UserDefinedFunctions
  {
    #region "Constants"

    /// <summary>
    /// Returned as ordinary text, so the cell holds these characters rather than Excel's own error
    /// value. Being internal, other classes in the assembly can return the same text.
    /// </summary>
    internal const string DEFAULT_ERROR_STRING = "#N/A";
    private const string ARGUMENT_SEPARATOR = ",";
    private const string LINE_SEPARATOR = "\r\n";

    #endregion

    #region "Validation Functions"

    /// <summary>
    /// There are three outcomes: "#N/A" when the sheet is missing, otherwise "True" or "False" from
    /// bool.ToString. These are .NET's capitalised strings, not Excel booleans, so the cell holds
    /// text. Example: a sheet Sheet1 holding MyRange gives RangeExists("Sheet1","MyRange") =
    /// "True".
    /// </summary>
    [ExcelFunction(Name = "RangeExists", Description = "Checks if the named range exists in the defined sheet.\r\nExample: RangeExists(\"MyRange\") returns the value TRUE if the defined sheet has a range named \"MyRange\" and returns FALSE if not.", IsVolatile = true)]
    public static string RangeExists([ExcelArgument(Name = "sheet_name", Description = "Enter the name of the sheet that should contain the desired range. sheet_name should be provided as a text string")] string sheet_name, [ExcelArgument(Name = "range_name", Description = "Enter the name of the range you are looking for. range_name should be provided as a text string, matching a named range. Range names can be found under Formulas / Name Manager")] string range_name)
    {
      // The sheet is checked first so that a missing sheet ("#N/A") can be told apart from a
      // missing range on an existing sheet ("False").
      if (!UdfHelper.IsSheetExists(sheet_name)) return DEFAULT_ERROR_STRING;

      if (!UdfHelper.IsRangeExists(sheet_name, range_name)) return false.ToString();

      return true.ToString();
    }

    /// <summary>
    /// Follows the same three-outcome pattern as RangeExists, with the second test done by
    /// UdfHelper.IsShapeExists instead.
    /// </summary>
    [ExcelFunction(Name = "ShapeExists", Description = "Checks if the named shape exists in the defined sheet.\r\nExample: ShapeExists(\"Rectangle1\") returns the value TRUE if the defined sheet has a shape named \"Rectangle1\" and returns FALSE if not.", IsVolatile = true)]
    public static string ShapeExists([ExcelArgument(Name = "sheet_name", Description = "Enter the name of the sheet that should contain the desired shape. sheet_name should be provided as a text string")] string sheet_name, [ExcelArgument(Name = "shape_name", Description = "Enter the name of the shape you are looking for. shape_name should be provided as a text string, matching a named range. Shape names can be found under Format / Selection Pane")] string shape_name)
    {
      if (!UdfHelper.IsSheetExists(sheet_name)) return DEFAULT_ERROR_STRING;

      if (!UdfHelper.IsShapeExists(sheet_name, shape_name)) return false.ToString();

      return true.ToString();
    }

    [ExcelFunction(Name = "SheetExists", Description = "Checks if the named shape sheet exists in the active workbook.\r\nExample: SheetExists(\"Sheet1\") returns the value TRUE if the active workbook has a sheet named \"Sheet1\" and returns FALSE if not.", IsVolatile = true)]
    public static string SheetExists([ExcelArgument(Name = "sheet_name", Description = "Enter the name of the sheet that you are looking for. sheet_name should be provided as a text string")] string sheet_name)
    {
      // Unlike the two checks above, there is no "#N/A" path here, because the helper's bool is
      // turned straight into "True" or "False" text.
      return UdfHelper.IsSheetExists(sheet_name).ToString();
    }

    [ExcelFunction(Name = "LastCell", Description = "Returns the value of the last cell (bottom right) in the defined sheet.\r\nExample: LastCell(\"Sheet1\") returns the value contained in cell \"$C$9\".", IsVolatile = true)]
    public static string LastCell([ExcelArgument(Name = "sheet_name", Description = "Enter the name of the sheet of which you want to extract the last cell value. sheet_name should be provided as a text string")] string sheet_name)
    {
      // Which cell counts as last is decided entirely by UdfHelper.GetLastCell. This function only
      // reads that cell.
      Range rtResult = UdfHelper.GetLastCell(sheet_name);

      // A null from the helper is reported as the error text instead of being dereferenced.
      if (rtResult == null) return DEFAULT_ERROR_STRING;

      // FormulaLocal of a single cell is a string. For a formula cell it is the formula in the
      // user's locale, and for a constant it is the constant as text.
      return (string)rtResult.FormulaLocal;
    }

    [ExcelFunction(Name = "LastCellAddress", Description = "Returns the address of the last cell (bottom right) in the defined sheet.\r\nExample: LastCellAddress(\"Sheet1\") returns the value \"$C$9\".", IsVolatile = true)]
    public static string LastCellAddress([ExcelArgument(Name = "sheet_name", Description = "Enter the name of the sheet of which you want to extract the last cell address. sheet_name should be provided as a text string")] string sheet_name)
    {
      Range rtResult = UdfHelper.GetLastCell(sheet_name);

      if (rtResult == null) return DEFAULT_ERROR_STRING;

      // get_Address with no arguments gives an absolute A1-style address such as "$C$9".
      return rtResult.get_Address();
    }

    /// <summary>
    /// Finds the rightmost used column. Find("*") starting after A1 and searching backwards wraps
    /// to the end of the sheet, so the first hit is the last non-empty cell in the search order.
    /// With xlByColumns, that is the highest column that holds anything. Example: content in B2 and
    /// D1 gives column 4, returned as "4".
    /// </summary>
    [ExcelFunction(Name = "LastColumnNumber", Description = "Returns the number of the last column (bottom right) in the defined sheet.\r\nExample: LastColumnNumber(\"Sheet1\") returns the value \"3\".", IsVolatile = true)]
    public static string LastColumnNumber([ExcelArgument(Name = "sheet_name", Description = "Enter the name of the sheet of which you want to extract the last column number. sheet_name should be provided as a text string")]string sheet_name)
    {
      // ExcelDnaUtil.Application is typed as object, and the as-cast to the interop Application
      // yields null when it is not that type, which is reported as "#N/A".
      Application excelApplicationObject = ExcelDnaUtil.Application as Application;
      if (excelApplicationObject == null) return DEFAULT_ERROR_STRING;

      // The sheet is looked up by name in the active workbook, not in whatever workbook holds the
      // formula.
      Workbook activeWorkBook = excelApplicationObject.ActiveWorkbook;
      if (!UdfHelper.IsSheetExists(sheet_name)) return DEFAULT_ERROR_STRING;

      // Find("*") matches any content, and the result is always returned as text, not as a number.
      int datum = activeWorkBook.Sheets[sheet_name].Cells.Find("*", activeWorkBook.Sheets[sheet_name].Range["A1"], Type.Missing,
          Type.Missing, XlSearchOrder.xlByColumns, XlSearchDirection.xlPrevious).Column;
      return datum.ToString();
    }

    /// <summary>
    /// Same search as LastColumnNumber but with xlByRows, so the backward search lands on the
    /// bottom-most row that has content. Example: content in A9 and C3 gives "9".
    /// </summary>
    [ExcelFunction(Name = "LastRowNumber", Description = "Returns the number of the last row (bottom right) in the defined sheet.\r\nExample: LastRowNumber(\"Sheet1\") returns the value \"9\".", IsVolatile = true)]
    public static string LastRowNumber([ExcelArgument(Name = "sheet_name", Description = "Enter the name of the sheet of which you want to extract the last row number. sheet_name should be provided as a text string")]string sheet_name)
    {
      Application excelApplicationObject = ExcelDnaUtil.Application as Application;
      if (excelApplicationObject == null) return DEFAULT_ERROR_STRING;

      Workbook activeWorkBook = excelApplicationObject.ActiveWorkbook;
      if (!UdfHelper.IsSheetExists(sheet_name)) return DEFAULT_ERROR_STRING;

      int dokum = activeWorkBook.Sheets[sheet_name].Cells.Find("*", activeWorkBook.Sheets[sheet_name].Range["A1"], Type.Missing, Type.Missing, XlSearchOrder.xlByRows, XlSearchDirection.xlPrevious).Row;
      return dokum.ToString();
    }

    [ExcelFunction(Name = "SheetName", Description = "Returns the name of the sheet that contains the reference cell.\r\nExample: SheetName(Sheet1!A1) returns the value \"Sheet1\".", IsVolatile = true)]
    public static string SheetName([ExcelArgument(Name = "reference_cell", Description = "Provide the reference of any cell in the sheet of which you want to extract the name", AllowReference = true)] object reference_cell)
    {
      // The C API call xlSheetNm returns the sheet name prefixed with the bracketed workbook name,
      // such as "[Book1.xlsx]Sheet1".
      object retval = ExcelDna.Integration.XlCall.Excel(ExcelDna.Integration.XlCall.xlSheetNm, reference_cell);
      string result = (string)retval;
      // Everything up to and including the first ']' is dropped, so "[Book1.xlsx]Sheet1" becomes
      // "Sheet1". If no ']' is present, IndexOf gives -1, the start index becomes 0 and the whole
      // string is kept.
      result = result.Substring(result.IndexOf(']') + 1);
      return result;
    }

    #endregion

    #region "Excel UDF (Power-user)"

    /// <summary>
    /// Returns a real Excel boolean, unlike the text "True"/"False" of the validation functions.
    /// </summary>
    [ExcelFunction(Name = "HasFormulas", Description = "Checks if the reference cell has formulas.\r\nExample: HasFormulas(A1) returns TRUE if there is a formula in A1 and FALSE if it contains values or blank.", IsVolatile = true, IsMacroType = true)]
    public static bool HasFormulas([ExcelArgument(Name = "cell", Description = "Provide the reference of the cell for which you want to check if it contains formulas", AllowReference = true)] object cell)
    {
      Range excelRangeObject = UdfHelper.ReferenceToRange(cell);

      Application excelApplicationObject = ExcelDnaUtil.Application as Application;

      // A reference that cannot be converted, or a missing Application, gives FALSE, so such
      // failures look the same as "no formula".
      if (excelApplicationObject == null || excelRangeObject == null)
        return false;

      return excelRangeObject.HasFormula;
    }

    [ExcelFunction(Name = "IsMerged", Description = "Checks if the reference cell is merged with other cells.\r\nExample: IsMerged(A1) returns TRUE if A1 is merged with another cell and FALSE if not.", IsVolatile = true, IsMacroType = true)]
    public static bool IsMerged([ExcelArgument(Name = "cell", Description = "Provide the reference of the cell for which you want to check if it is merged with others", AllowReference = true)] object cell)
    {
      Range excelRangeObject = UdfHelper.ReferenceToRange(cell);

      Application excelApplicationObject = ExcelDnaUtil.Application as Application;

      if (excelApplicationObject == null || excelRangeObject == null)
        return false;

      // MergeCells is true when the referenced cell belongs to a merged area.
      return excelRangeObject.MergeCells;
    }

    /// <summary>
    /// Sums only the cells whose fill palette index equals the reference cell's index. Matching is
    /// on Interior.ColorIndex, the palette index, not on the exact RGB colour.
    /// </summary>
    [ExcelFunction(Name = "SumColor", Description = "Returns the sum of the cells in the selected range that have the same fill color as the reference cell.\r\nExample: SumColor(A1:D10,A1) returns the sum of the cells in A1:D10 that have the same fill color as A1.", IsVolatile = true, IsMacroType = true)]
    public static object SumColor([ExcelArgument(Name = "range", Description = "Provide the reference of the range that contains the values you want to sum", AllowReference = true)] object range, [ExcelArgument(Name = "reference_color_cell", Description = "Provide the reference of a cell that has the fill color you want to use as a condition to sum numbers", AllowReference = true)] object reference_color_cell)
    {
      Range rangeOfNumbers = UdfHelper.ReferenceToRange(range);
      Range referenceCellColor = UdfHelper.ReferenceToRange(reference_color_cell);

      if (rangeOfNumbers == null || referenceCellColor == null)
        return DEFAULT_ERROR_STRING;


      Application excelApplicationObject = ExcelDnaUtil.Application as Application;
      if (excelApplicationObject == null)
        return DEFAULT_ERROR_STRING;

      // If the reference cell has no fill, this is xlColorIndexNone (-4142), so unfilled cells in
      // the range then match and are summed.
      int colorIndex = referenceCellColor.Interior.ColorIndex;
      double returnValue = 0;

      foreach (Range cell in rangeOfNumbers)
      {
        if (cell.Interior.ColorIndex == colorIndex)
        {
          // Summing a single cell yields its number, or 0 for text or a blank, so text cells with
          // the matching colour add nothing. Example: matching cells holding 5, "x" and 7 give 12.
          returnValue = excelApplicationObject.WorksheetFunction.Sum(cell) + returnValue;
        }
      }
      // Returned as a boxed double so Excel shows a number. The guard paths above return the error
      // text instead.
      return returnValue;
    }

    /// <summary>
    /// Counts every cell whose fill index matches, whatever it contains, blanks included. Example:
    /// A1:A3 all filled yellow, one of them blank, with a yellow reference cell, gives 3.
    /// </summary>
    [ExcelFunction(Name = "CountColor", Description = "Returns the number of cells in the selected range that have the same fill color as the reference cell.\r\nExample: CountColor(A1:D10,A1) returns the number of cells in A1:D10 that have the same fill color as A1.", IsVolatile = true, IsMacroType = true)]
    public static object CountColor([ExcelArgument(Name = "range", Description = "Provide the reference of the range that contains the values you want to count", AllowReference = true)] object range, [ExcelArgument(Name = "reference_cell", Description = "Provide the reference of a cell that has the fill color you want to use as a condition to count the data", AllowReference = true)] object reference_cell)
    {
      Range rangeOfNumbers = UdfHelper.ReferenceToRange(range);
      Range referenceCellColor = UdfHelper.ReferenceToRange(reference_cell);

      if (rangeOfNumbers == null || referenceCellColor == null)
        return DEFAULT_ERROR_STRING;


      Application excelApplicationObject = ExcelDnaUtil.Application as Application;
      if (excelApplicationObject == null)
        return DEFAULT_ERROR_STRING;

      int datum = 0;
      int idx = referenceCellColor.Interior.ColorIndex;

      foreach (Range cell in rangeOfNumbers)
      {
        if (cell.Interior.ColorIndex == idx)
        {
          datum++;
        }
      }
      return datum;
    }

    /// <summary>
    /// Sums the same address on every worksheet of the active workbook. Chart sheets are not in the
    /// Worksheets collection, so they are skipped.
    /// </summary>
    [ExcelFunction(Name = "SumFromAllSheets", Description = "Returns the sum of the values in the reference cell for all sheets in the active workbook.\r\nExample: SumFromAllSheets(A1,TRUE) returns the sum of the values in A1 for all sheets of the workbook.", IsVolatile = true, IsMacroType = true)]
    public static object SumFromAllSheets([ExcelArgument(Name = "reference_range", Description = "Provide the reference of the range that contains the data you want to sum in all sheets of the workbook", AllowReference = true)] object reference_range, [ExcelArgument(Name = "include_active_sheet", Description = "Type TRUE if the sum should include the current sheet and FALSE to exclude it from the sum")] bool include_active_sheet)
    {
      Range rangeRef = UdfHelper.ReferenceToRange(reference_range);
      Application excelApplicationObject = ExcelDnaUtil.Application as Application;
      // Both the Application and the converted reference must be present, otherwise the result is
      // the error text.
      if (excelApplicationObject == null || rangeRef == null) return DEFAULT_ERROR_STRING;

      double datum = 0;

      foreach (Worksheet sheet in excelApplicationObject.ActiveWorkbook.Worksheets)
      {
        // The sheet skipped is the one currently active in Excel, matched by name, which is not
        // necessarily the sheet holding the formula. Example: three sheets with A1 = 1, 2 and 3,
        // the second one active, and FALSE gives 1 + 3 = 4.
        if (include_active_sheet == false
          && sheet.Name == excelApplicationObject.ActiveSheet.Name) continue;
        // get_Address() gives a plain address like "$A$1" with no sheet part, so sheet.Range
        // resolves it on each sheet in turn.
        datum = excelApplicationObject.WorksheetFunction.Sum(sheet.Range[rangeRef.get_Address(), Type.Missing]) + datum;
      }
      return datum;
    }

    /// <summary>
    /// Counts distinct non-blank values by comparing their text forms. The Dictionary serves only
    /// as a set, and its int values are never read.
    /// </summary>
    [ExcelFunction(Name = "CountUnique", Description = "Returns the number of unique values in the reference range.\r\nExample: CountUnique(A1:A10) returns 8 if there are 8 unique values in the range A1:A10.", IsVolatile = true, IsMacroType = true)]
    public static object CountUnique([ExcelArgument(Name = "range", Description = "Provide the reference of the range that contains the data where you want to count the number of visible values (maximum 65536 cells)", AllowReference = true)] object range)
    {
      Range rangeRef = UdfHelper.ReferenceToRange(range);
      if (rangeRef == null) return DEFAULT_ERROR_STRING;
      // Ranges of more than 65536 cells are refused with the error text before any cell is read.
      if (rangeRef.Count > 65536) return DEFAULT_ERROR_STRING;

      Dictionary<string, int> countUnique = new Dictionary<string, int>();

      foreach (Range cell in rangeRef.Cells)
      {
        // Blank cells have a null Value and are left out of the count.
        if (cell.Value == null) continue;

        // The key is the value's ToString, so the number 1 and the text "1" share a key, while "a"
        // and "A" differ because the default string comparison is case-sensitive. Example: 1, "1",
        // 2 and a blank give 2.
        string sCellAddress = cell.Value.ToString();

        if (!(countUnique.ContainsKey(sCellAddress)))
          countUnique[sCellAddress] = 0;
      }

      return countUnique.Count;
    }

    /// <summary>
    /// Counts cells, not values, so blank visible cells are included. Rows hidden by a filter are
    /// hidden rows too.
    /// </summary>
    [ExcelFunction(Name = "CountVisible", Description = "Returns the number of visible cells in the reference range.\r\nExample: CountVisible(A1:A10) returns 5 if only half the cells are currently visible in the range A1:A10.", IsVolatile = true, IsMacroType = true)]
    public static object CountVisible([ExcelArgument(Name = "range", Description = "Provide the reference of the range that contains the data where you want to count the number of unique values", AllowReference = true)] object range)
    {
      Range rangeRef = UdfHelper.ReferenceToRange(range);
      if (rangeRef == null) return DEFAULT_ERROR_STRING;

      int datum = 0;

      foreach (Range cell in rangeRef)
      {
        // A cell counts only when neither its row nor its column is hidden. Example: A1:A10 with
        // rows 3 to 7 hidden gives 5.
        if (cell.EntireRow.Hidden == false && cell.EntireColumn.Hidden == false)
        {
          datum++;
        }
      }

      return datum;
    }

    [ExcelFunction(Name = "UsedRange", Description = "Returns the address of the range that is being used in the defined sheet.\r\nExample: UsedRange(\"Sheet1\") returns A1:D10 if there is no data in Sheet1 that is below the 10th row or further right than the D column.", IsVolatile = true, IsMacroType = true)]
    public static string UsedRange([ExcelArgument(Name = "cell_in_sheet", Description = "Enter the name of the sheet of which you want to extract the used range address. sheet_name should be provided as a text string", AllowReference = true)] object cell_in_sheet)
    {
      // The argument is a cell reference, and only its sheet is used, whichever cell is given.
      Range cellRef = UdfHelper.ReferenceToRange(cell_in_sheet);
      Application excelApplicationObject = ExcelDnaUtil.Application as Application;
      if (excelApplicationObject == null || cellRef == null) return DEFAULT_ERROR_STRING;

      // Parent of a Range is its worksheet. Its name is then looked up again in the active
      // workbook, so a reference into another workbook resolves to the same-named sheet of the
      // active one.
      string sheetName = cellRef.Parent.Name;

      Range usedRange = excelApplicationObject.ActiveWorkbook.Sheets[sheetName].UsedRange as Range;

      if (usedRange == null) return DEFAULT_ERROR_STRING;

      // Excel's UsedRange can include cells that are formatted but empty, so the address may
      // extend past the last value. Example: "$A$1:$D$10".
      return usedRange.get_Address();
    }

    [ExcelFunction(Name = "CountWords", Description = "Returns the number or words in a range that contains text.\r\nExample: CountWords(A1) returns 2 if there are 2 different words separated by a space in A1.", IsVolatile = true, IsMacroType = true)]
    public static object CountWords([ExcelArgument(Name = "range", Description = "Provide the reference of the range that contains the text of which you want to extract the number of words", AllowReference = true)] object range)
    {
      Range rangeRef = UdfHelper.ReferenceToRange(range);
      if (rangeRef == null) return DEFAULT_ERROR_STRING;

      int datum = 0;
      foreach (Range cell in rangeRef)
      {
        // Each cell's word count comes from UdfHelper.GetWords, so what counts as a word follows
        // that helper's splitting. The counts are added over all cells.
        List<string> words = UdfHelper.GetWords(cell);
        datum += words.Count;
      }

      return datum;
    }

    /// <summary>
    /// Lists the selected items of a slicer cache, joined by " / ". Looking up an unknown name in
    /// SlicerCaches raises a COM error, which the catch turns into the "not found" message.
    /// Example: items A, B and C with A and C selected give "A / C", and all three selected give
    /// "All Items".
    /// </summary>
    [ExcelFunction(Name = "SlicerItems", Description = "Returns the list of items selected in the defined slicer.\r\nExample: SlicerItems(\"Slicer_Field1\") returns the list of all items selected in the slicer \"Slicer_Field1\", separated by a comma.", IsVolatile = true)]
    public static string SlicerItems([ExcelArgument(Name = "slicer_name", Description = "Enter the name of the slicer of which you want to extract the selected items. slicer_name should be provided as a text string. To find a slicer's name, right-click it, click 'Slicer Settings' and look for 'Name to use in formulas'")] string slicer_name)
    {
      try
      {
        Application excelApplicationObject = ExcelDnaUtil.Application as Application;
        if (excelApplicationObject == null) return DEFAULT_ERROR_STRING;

        string items = string.Empty;
        SlicerCache slicer = excelApplicationObject.ActiveWorkbook.SlicerCaches[slicer_name];
        // The number of selected items, compared later with the total number of items.
        long nItems = 0;

        // Handles a null lookup result with the same message that the catch returns.
        if (slicer == null) return "No slicer with the name '" + slicer_name + "' was found. To find a slicer's name, right-click it, click 'Slicer Settings' and look for 'Name to use in formulas'";

        foreach (SlicerItem item in slicer.SlicerItems)
        {
          if (item.Selected)
          {
            // The separator is added only once items is non-empty, so the text never starts with "
            // / ".
            items += (string.IsNullOrEmpty(items) ? string.Empty : " / ") + item.Name;
            nItems++;
          }
        }

        if (items.Length > 0)
        {
          // When every item is selected, the list is replaced by "All Items". This test only runs
          // when at least one item was selected.
          if (nItems == slicer.SlicerItems.Count) items = "All Items";
        }
        else
        {
          // Nothing selected gives a message instead of an empty string.
          items = "No items are selected in the slicer";
        }

        return items;
      }
      catch (Exception)
      {
        return "No slicer with the name '" + slicer_name + "' was found. To find a slicer's name, right-click it, click 'Slicer Settings' and look for 'Name to use in formulas'";
      }
    }

    /// <summary>
    /// Scans the first column of table_array for keys whose text equals the lookup text, reads the
    /// value column_number - 1 cells to the right of each match, and returns the largest as text.
    /// Example: keys x, y, x with values 4, 9, 6 and lookup "x" give "6".
    /// </summary>
    [ExcelFunction(Name = "Vlookup_Max", Description = "Vloolup_Max Returns the maximum value of all results that match lookup value.", IsVolatile = true, IsMacroType = true)]
    public static string Vlookup_Max([ExcelArgument(Name = "lookup_value", Description = "Provide the reference of the cell containing the 'key' for which you are looking to the maximum of corresponding values", AllowReference = true)] object lookup_value, [ExcelArgument(Name = "table_array", Description = "Provide the reference of the range containing the lookup_value in the leftmost column and the expected result in any other column", AllowReference = true)] object table_array, [ExcelArgument(Name = "column_number", Description = "Provide the number of the column that contains the expected result")] int column_number)
    {
      try
      {
        string lookup_value_inter;
        // A non-empty literal string is used as the key directly. Anything else, including a
        // reference, a number or empty text, goes through ReferenceToRange.
        string lookup_value_string = lookup_value as string;
        //retrieve the value to find
        if (String.IsNullOrEmpty(lookup_value_string))
        {
          Range truc = UdfHelper.ReferenceToRange(lookup_value);
          // The lookup cell's value is made into text to compare with keys converted the same way.
          // A blank lookup cell gives a null value, so ToString throws and the catch returns the
          // error text. A null from ReferenceToRange ends the same way.
          lookup_value_inter = truc.get_Value(Type.Missing).ToString();
        }
        else
        {
          lookup_value_inter = lookup_value_string;
        }

        //retrieve the range corresponding to the selection
        Range range = UdfHelper.ReferenceToRange(table_array);
        if (range == null) return DEFAULT_ERROR_STRING;

        // retour is seeded from the first matching value instead of from 0, so all-negative
        // results work. Example: matches -5 and -2 give -2, where a 0 seed would give 0.
        double retour = 0;
        bool FirstTime = true;

        //find values all the rows correspond to the values in the first column
        foreach (Range cell in range.Columns[1].Cells)
        {

          //avoid some strange behaviours with the object cell
          Range cell_inter = (Range)cell;

          //if the value correspond to the value to find, then check if this value is greater than the max already found
          if (Convert.ToString((object)cell_inter.get_Value(Type.Missing)) == lookup_value_inter)
          {
            // The offset is relative to the key cell and is not bounded by the table width.
            // column_number 1 reads the key itself, 2 reads the next column, and a value past the
            // table's right edge reads cells outside it.
            dynamic resultat_value = cell_inter.get_Offset(0, (column_number - 1)).get_Value(Type.Missing);
            // Blank results are skipped and do not count as a match. If every match is blank,
            // FirstTime stays true.
            if (resultat_value == null) continue;
            // Excel delivers numbers as double, and they are kept as double, so 3.7 stays 3.7.
            // Text in the result column throws, and the catch turns that into the error text.
            double num_Resultat = (double)resultat_value;
            if (FirstTime)
            {
              retour = num_Resultat;
              FirstTime = false;
            }
            else
            {
              retour = (num_Resultat > retour) ? num_Resultat : retour;
            }
          }
        }
        // No key matched, or every match was blank, so there is no maximum to report.
        if (FirstTime)
        {
          return DEFAULT_ERROR_STRING;
        }

        // double.ToString uses the current culture, so 3.7 becomes "3.7" or "3,7" depending on
        // locale, and the cell receives text.
        return retour.ToString();
      }
      catch (Exception)
      {
        return DEFAULT_ERROR_STRING;
      }
    }

    /// <summary>
    /// The mirror of Vlookup_Max. Keys are matched in the first column, and the smallest value from
    /// the offset column is kept. Example: keys x, x, x with values 4, 2, 9 give "2".
    /// </summary>
    [ExcelFunction(Name = "Vlookup_Min", Description = "Vloolup_Min Returns the minimum value of all results that match lookup value.", IsVolatile = true, IsMacroType = true)]
    public static string Vlookup_Min([ExcelArgument(Name = "lookup_value", Description = "Provide the reference of the cell containing the 'key' for which you are looking to the minimum of corresponding values", AllowReference = true)] object lookup_value, [ExcelArgument(Name = "table_array", Description = "Provide the reference of the range containing the lookup_value in the leftmost column and the expected result in any other column", AllowReference = true)] object table_array, [ExcelArgument(Name = "column_number", Description = "Provide the number of the column that contains the expected result")] int column_number)
    {
      try
      {
        string lookup_value_inter;
        string lookup_value_string = lookup_value as string;
        //retrieve the value to find
        if (String.IsNullOrEmpty(lookup_value_string))
        {
          Range truc = UdfHelper.ReferenceToRange(lookup_value);
          // As in Vlookup_Max, the key is made into text, and a blank lookup cell or an
          // unconverted reference ends in the catch.
          lookup_value_inter = truc.get_Value(Type.Missing).ToString();
        }
        else
        {
          lookup_value_inter = lookup_value_string;
        }

        //retrieve the range corresponding to the selection
        Range range = UdfHelper.ReferenceToRange(table_array);
        if (range == null) return DEFAULT_ERROR_STRING;

        double retour = 0;
        bool FirstTime = true;

        //find values all the rows correspond to the values in the first column
        foreach (Range cell in range.Columns[1].Cells)
        {

          //avoid some strange behaviours with the object cell
          Range cell_inter = (Range)cell;

          //if the value correspond to the value to find, then check if this value is lower than the min already found
          if (Convert.ToString((object)cell_inter.get_Value(Type.Missing)) == lookup_value_inter)
          {
            // Reads column_number - 1 cells to the right of the matching key. column_number 1 is
            // the key column itself.
            dynamic resultat_value = cell_inter.get_Offset(0, (column_number - 1)).get_Value(Type.Missing);
            if (resultat_value == null) continue;
            // Values that are not numbers, such as text or a boolean, fail this cast and the catch
            // returns the error text.
            double num_Resultat = (double)resultat_value;
            if (FirstTime)
            {
              retour = num_Resultat;
              FirstTime = false;
            }
            else
            {
              // Keeps the smaller of the new value and the running minimum. On a tie, either
              // choice gives the same number.
              retour = (num_Resultat > retour) ? retour : num_Resultat;
            }
          }
        }
        if (FirstTime)
        {
          // No numeric match was found, so the error text is returned instead of the 0 seed.
          return DEFAULT_ERROR_STRING;
        }

        return retour.ToString();
      }
      catch (Exception)
      {
        return DEFAULT_ERROR_STRING;
      }
    }

    /// <summary>
    /// Horizontal form of Vlookup_Max. Keys are matched across the first row of table_array, and
    /// each result is read row_number - 1 cells below its key. Example: first row x, y, x over
    /// second-row values 3, 8, 5, with lookup "x" and row_number 2, gives "5".
    /// </summary>
    [ExcelFunction(Name = "Hlookup_Max", Description = "Returns the maximum value of all results that match lookup value.", IsVolatile = true, IsMacroType = true)]
    public static string Hlookup_Max([ExcelArgument(Name = "lookup_value", Description = "Provide the reference of the cell containing the 'key' for which you are looking to the maximum of corresponding values", AllowReference = true)] object lookup_value, [ExcelArgument(Name = "table_array", Description = "Provide the reference of the range containing the lookup_value in the topmost row and the expected result in any other row", AllowReference = true)] object table_array, [ExcelArgument(Name = "row_number", Description = "Provide the number of the row that contains the expected result")] int row_number)
    {
      try
      {
        string lookup_value_inter;
        string lookup_value_string = lookup_value as string;
        //retrieve the value to find
        if (String.IsNullOrEmpty(lookup_value_string))
        {
          Range truc = UdfHelper.ReferenceToRange(lookup_value);
          // A blank lookup cell, or a reference that is not converted, makes this line throw, and
          // the catch returns the error text.
          lookup_value_inter = truc.get_Value(Type.Missing).ToString();
        }
        else
        {
          lookup_value_inter = lookup_value_string;
        }

        //retrieve the range corresponding to the selection
        Range range = UdfHelper.ReferenceToRange(table_array);
        if (range == null) return DEFAULT_ERROR_STRING;

        double retour = 0;
        bool FirstTime = true;

        //find values all the rows correspond to the values in the first row
        foreach (Range cell in range.Rows[1].Cells)
        {

          //avoid some strange behaviours with the object cell
          Range cell_inter = (Range)cell;

          //if the value correspond to the value to find, then check if this value is greater than the max already found
          if (Convert.ToString((object)cell_inter.get_Value(Type.Missing)) == lookup_value_inter)
          {
            // row_number 1 returns the key row itself. Values are converted to double as in the
            // vertical version.
            dynamic resultat_value = cell_inter.get_Offset((row_number - 1), 0).get_Value(Type.Missing);
            // Blank result cells are skipped, so they neither count as a match nor lower the
            // maximum.
            if (resultat_value == null) continue;
            double num_Resultat = (double)resultat_value;
            if (FirstTime)
            {
              retour = num_Resultat;
              FirstTime = false;
            }
            else
            {
              // Keeps the larger value. The first match seeds retour, so the 0 seed never takes
              // part.
              retour = (num_Resultat > retour) ? num_Resultat : retour;
            }
          }
        }
        if (FirstTime)
        {
          return DEFAULT_ERROR_STRING;
        }

        // Formatted with the current culture, like the other lookups.
        return retour.ToString();
      }
      catch (Exception)
      {
        return DEFAULT_ERROR_STRING;
      }
    }

    /// <summary>
    /// Horizontal counterpart of Vlookup_Min, with the same seeding and double conversion rules as the
    /// other three lookups.
    /// </summary>
    [ExcelFunction(Name = "Hlookup_Min", Description = "Returns the minimum value of all results that match lookup value.", IsVolatile = true, IsMacroType = true)]
    public static string Hlookup_Min([ExcelArgument(Name = "lookup_value", Description = "Provide the reference of the cell containing the 'key' for which you are looking to the minimum of corresponding values", AllowReference = true)] object lookup_value, [ExcelArgument(Name = "table_array", Description = "Provide the reference of the range containing the lookup_value in the topmost row and the expected result in any other row", AllowReference = true)] object table_array, [ExcelArgument(Name = "row_number", Description = "Provide the number of the row that contains the expected result")] int row_number)
    {
      try
      {
        string lookup_value_inter;
        string lookup_value_string = lookup_value as string;
        //retrieve the value to find
        if (String.IsNullOrEmpty(lookup_value_string))
        {
          Range truc = UdfHelper.ReferenceToRange(lookup_value);
          lookup_value_inter = truc.get_Value(Type.Missing).ToString();
        }
        else
        {
          lookup_value_inter = lookup_value_string;
        }

        //retrieve the range corresponding to the selection
        Range range = UdfHelper.ReferenceToRange(table_array);
        if (range == null) return DEFAULT_ERROR_STRING;

        double retour = 0;
        bool FirstTime = true;

        //find values all the rows correspond to the values in the first row
        foreach (Range cell in range.Rows[1].Cells)
        {

          //avoid some strange behaviours with the object cell
          Range cell_inter = (Range)cell;

          //if the value correspond to the value to find, then check if this value is lower than the min already found
          if (Convert.ToString((object)cell_inter.get_Value(Type.Missing)) == lookup_value_inter)
          {
            // Reads row_number - 1 cells below the key. The offset can reach past the bottom of
            // table_array.
            dynamic resultat_value = cell_inter.get_Offset((row_number - 1), 0).get_Value(Type.Missing);
            if (resultat_value == null) continue;
            double num_Resultat = (double)resultat_value;
            if (FirstTime)
            {
              retour = num_Resultat;
              FirstTime = false;
            }
            else
            {
              // Keeps the smaller value. Example: matching values 7, 3 and 5 give "3".
              retour = (num_Resultat > retour) ? retour : num_Resultat;
            }
          }
        }
        if (FirstTime)
        {
          return DEFAULT_ERROR_STRING;
        }

        return retour.ToString();
      }
      catch (Exception)
      {
        return DEFAULT_ERROR_STRING;
      }
    }

    /// <summary>
    /// Computes (ending / beginning) ^ (1 / years) - 1, rounds it to 4 decimals with Excel's ROUND,
    /// and hands the culture-formatted text to FormatHelper.AsPercentageValue. Example: 130, 100
    /// and 4 give 1.3^0.25 = 1.06779, so 0.06779, rounded to 0.0678.
    /// </summary>
    [ExcelFunction(Name = "CAGR", Description = "Returns the Compound Annual Growth Rate between 2 values for a give number of years.\r\nExample: CAGR(130,100,4) returns 7%.", IsVolatile = true)]
    public static object CAGR([ExcelArgument(Name = "ending_value", Description = "Provide the value of the series at the end of the period considered for the CAGR")] double ending_value, [ExcelArgument(Name = "beginning_value", Description = "Provide the value of the series at the beginning of the period considered for the CAGR. beginning_value cannot be null")] double beginning_value, [ExcelArgument(Name = "number_of_years", Description = "Provide the number of years on which the CAGR is performed, i.e. the number of years separating the ending_value from the beginning_value")] double number_of_years)
    {
      try
      {
        Application excelApplicationObject = ExcelDnaUtil.Application as Application;
        if (excelApplicationObject == null) return DEFAULT_ERROR_STRING;

        // A beginning value that the helper treats as equal to 0 is refused before the division.
        if (PuCommon.Model.Helpers.Helper.AreEquals(beginning_value, 0))
        {
          return DEFAULT_ERROR_STRING;
        }

        // Zero or negative years are refused, since 1 / number_of_years would be infinite or would
        // invert the growth.
        if (number_of_years <= 0)
        {
          return DEFAULT_ERROR_STRING;
        }

        // do the calcul
        var temp = Math.Pow(ending_value / beginning_value, 1.0 / number_of_years) - 1;

        // Math.Pow returns NaN for a negative ratio with a fractional exponent. Any failure from
        // Round lands in the catch.
        string result = excelApplicationObject.WorksheetFunction.Round(temp, 4).ToString(System.Globalization.CultureInfo.CurrentCulture);
        return FormatHelper.AsPercentageValue(result);
      }
      catch (Exception)
      {
        return DEFAULT_ERROR_STRING;
      }
    }

    /// <summary>
    /// Returns the word at a 1-based position. A non-empty literal string is split by GetWords
    /// directly, and anything else is treated as a reference and split through GetWords' Range
    /// overload. Example: five words and position 3 give words[2].
    /// </summary>
    [ExcelFunction(Name = "Word_n", Description = "Returns the n-th word from a text.\r\nExample: Word_n(\"I really love using Power-user\",3) returns \"love\"", IsVolatile = true, IsMacroType = true)]
    public static string Word_n([ExcelArgument(Name = "text", Description = "Text or reference from which you want to extract the n-th word", AllowReference = true)] object text, [ExcelArgument(Name = "word_position", Description = "Provide the position of the word you want to extract. The value should be an integer")] int word_position)
    {
      try
      {
        Application excelApplicationObject = ExcelDnaUtil.Application as Application;
        if (excelApplicationObject == null) return DEFAULT_ERROR_STRING;

        List<string> words;

        string text_inter = text as string;
        if (String.IsNullOrEmpty(text_inter))
        {
          Range inter = UdfHelper.ReferenceToRange(text);
          words = UdfHelper.GetWords(inter);
        }
        else
        {
          words = UdfHelper.GetWords(text_inter);
        }

        // Positions below 1 or beyond the word count give the error text instead of an index
        // exception.
        if (!((word_position >= 1) && (word_position <= words.Count))) return DEFAULT_ERROR_STRING;

        return words[word_position - 1];
      }
      catch (Exception)
      {
        return DEFAULT_ERROR_STRING;
      }
    }

    /// <summary>
    /// Joins the displayed text of every cell, so number formats come through as shown, for example
    /// "12.50", or "####" in a column too narrow. Enumerating a rectangular Range goes across each
    /// row before moving down. Example: A1:B2 holding a, b, c, d with "-" gives "a-b-c-d".
    /// </summary>
    [ExcelFunction(Name = "Concatenate_Range", Description = "Returns the concatenation of all cells within the defined range.", IsVolatile = true, IsMacroType = true)]
    public static string Concatenate_Range([ExcelArgument(Name = "cell_range", Description = "Provide the range from which you want to concatenate all the cells", AllowReference = true)] object cell_range, [ExcelArgument(Name = "[separator]", Description = "Optionally, add a a separator between each cell that is concatenated.The separator is a string of characters", AllowReference = true)] string separator = "")
    {
      try
      {
        Application excelApplicationObject = ExcelDnaUtil.Application as Application;
        if (excelApplicationObject == null) return DEFAULT_ERROR_STRING;

        Range range = UdfHelper.ReferenceToRange(cell_range);
        if (range == null) return DEFAULT_ERROR_STRING;

        string result = string.Empty;
        int i = 0;
        foreach (Range cell in range)
        {
          // The counter is compared with range.Count to recognise the final cell, so no separator
          // is added after it.
          i++;
          result += cell.Text;

          // Don't append a separator after the final cell
          if (i != range.Count)
          {
            result += separator;
          }
        }
        return result;

      }
      catch (Exception)
      {
        return DEFAULT_ERROR_STRING;
      }
    }

    /// <summary>
    /// Computes SUMPRODUCT(values, weights) / SUM(weights), rounded to 2 decimals. Example: values
    /// 10 and 20 with weights 1 and 3 give 70 / 4 = 17.5. Ranges of different shape make SumProduct
    /// fail, and the catch returns the error text.
    /// </summary>
    [ExcelFunction(Name = "Weighted_Average", Description = "Returns the average of values in a column weighted by the values in another column.", IsVolatile = true, IsMacroType = true)]
    public static object Weighted_Average([ExcelArgument(Name = "values", Description = "Provide the range containing the values you are calculating the average of", AllowReference = true)] object values, [ExcelArgument(Name = "weights", Description = "Provide the range containing the weights for the average", AllowReference = true)] object weights)
    {
      try
      {
        Application excelApplicationObject = ExcelDnaUtil.Application as Application;
        if (excelApplicationObject == null) return DEFAULT_ERROR_STRING;

        Range valuesRange = UdfHelper.ReferenceToRange(values);
        if (valuesRange == null) return DEFAULT_ERROR_STRING;

        Range weightsRange = UdfHelper.ReferenceToRange(weights);
        if (weightsRange == null) return DEFAULT_ERROR_STRING;

        string result = excelApplicationObject.WorksheetFunction.Round(excelApplicationObject.WorksheetFunction.SumProduct(valuesRange, weightsRange) / excelApplicationObject.WorksheetFunction.Sum(weightsRange), 2).ToString(System.Globalization.CultureInfo.CurrentCulture);
        // The rounded value goes to text and back to a double in the same culture, so the cell
        // receives a number rather than text.
        return double.Parse(result, System.Globalization.CultureInfo.CurrentCulture);
      }
      catch (Exception)
      {
        return DEFAULT_ERROR_STRING;
      }
      
    }

    /// <summary>
    /// Computes (ending - beginning) / beginning, rounded to 2 decimals, then formatted by
    /// FormatHelper.AsPercentageValue. Example: 100 and 120 give 0.2, and 100 and 123.4 give 0.234,
    /// rounded to 0.23. Each argument may be a reference or a direct number. The ending value is
    /// resolved first.
    /// </summary>
    [ExcelFunction(Name = "Percent_Change", Description = "Returns the percentage that changes one value into another.\r\nExample: Percent_Change(100,120) returns 20%", IsVolatile = true, IsMacroType = true)]
    public static object Percent_Change([ExcelArgument(Name = "beginning_value", Description = "Initial value, before the percent change", AllowReference = true)] object beginning_value, [ExcelArgument(Name = "ending_value", Description = "New value after the percent change is applied", AllowReference = true)] object ending_value)
    {
      try
      {
        Application excelApplicationObject = ExcelDnaUtil.Application as Application;
        if (excelApplicationObject == null) return DEFAULT_ERROR_STRING;

        double ending, beginning;

        Range ending_refRange_converted = UdfHelper.ReferenceToRange(ending_value);
        if (ending_refRange_converted != null)
        {
		   // get_Value returns a dynamic that is converted to double at runtime. A blank (null) or
		   // text cell makes this conversion throw, and the catch returns the error text.
		   ending = ending_refRange_converted.get_Value(Type.Missing);
        }
        else
        {
          if (ending_value != null)
          {
		    // Excel-DNA passes a direct numeric argument as a boxed double, which unboxes here. A
		    // text or boolean argument fails the cast and lands in the catch.
		    ending = (double)ending_value;
          }
          else
          {
            return DEFAULT_ERROR_STRING;
          }
        }

        Range beginning_refRange_converted = UdfHelper.ReferenceToRange(beginning_value);
        if (beginning_refRange_converted != null)
        {
		   beginning = beginning_refRange_converted.get_Value(Type.Missing);
        }
        else
        {
          if (beginning_value != null)
          {
		    // Same unboxing as for the ending value. A beginning of 0 reaches the division below.
		    beginning = (double)beginning_value;
          }
          else
          {
            return DEFAULT_ERROR_STRING;
          }
        }

        string result = excelApplicationObject.WorksheetFunction.Round((ending - beginning) / beginning, 2).ToString(System.Globalization.CultureInfo.CurrentCulture);
        return FormatHelper.AsPercentageValue(result);
      }
      catch (Exception)
      {
        return DEFAULT_ERROR_STRING;
      }
    }

    /// <summary>
    /// Computes sqrt(SUMSQ / COUNT) over the range's values, rounded to 2 decimals and returned as
    /// text. COUNT counts numeric entries only, and SUMSQ ignores text in arrays, so text cells
    /// drop out of both. Example: 3 and 4 give sqrt(25 / 2) = 3.5355, returned as "3.54".
    /// </summary>
    [ExcelFunction(Name = "RMS", Description = "Returns the Root Mean Square of a set of data.", IsVolatile = true, IsMacroType = true)]
    public static string RMS([ExcelArgument(Name = "array", Description = "Array of data to which the RMS formula is applied", AllowReference = true)] object array)
    {
      try
      {
        Application excelApplicationObject = ExcelDnaUtil.Application as Application;
        if (excelApplicationObject == null) return DEFAULT_ERROR_STRING;

        Range dataRange;
        dataRange = UdfHelper.ReferenceToRange(array);

        // A null dataRange makes get_Value throw here, which the catch turns into the error text.
        return excelApplicationObject.WorksheetFunction.Round(Math.Sqrt(excelApplicationObject.WorksheetFunction.SumSq(dataRange.get_Value(Type.Missing)) / excelApplicationObject.WorksheetFunction.Count(dataRange.get_Value(Type.Missing))), 2).ToString(System.Globalization.CultureInfo.CurrentCulture);
      }
      catch (Exception)
      {
        return DEFAULT_ERROR_STRING;
      }
    }
    #endregion
  }
}
