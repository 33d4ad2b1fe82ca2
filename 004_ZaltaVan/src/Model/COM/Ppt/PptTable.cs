using System.Collections.Generic;
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.COM.Ppt
{
    /// <summary>
    /// A PowerPoint table whose cells come back wrapped; rows and columns count from 1 as in
    /// Office.
    /// </summary>
    public class PptTable
    {
        private readonly Table _table;
        private readonly IOfficeUndoService _undoService;

        public PptTable(Table table, IOfficeUndoService undoService)
        {
            _table = table;
            _undoService = undoService;
        }

        public Rows Rows => _table.Rows;

        public Columns Columns => _table.Columns;

        public PptCellShape Cell(int row, int column) => new PptCellShape(_table.Cell(row, column), _undoService);

        /// <summary>
        /// Every cell, row by row.
        /// </summary>
        public IEnumerable<PptCellShape> Cells
        {
            get
            {
                for (int row = 1; row <= _table.Rows.Count; row++)
                {
                    for (int column = 1; column <= _table.Columns.Count; column++)
                    {
                        yield return Cell(row, column);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same row and column counts and the same trimmed text in every cell.
        /// </summary>
        public bool AreTablesEquivalent(System.Data.DataTable dataTable)
        {
            if (_table.Rows.Count != dataTable.Rows.Count || _table.Columns.Count != dataTable.Columns.Count)
                return false;
            for (int row = 1; row <= _table.Rows.Count; row++)
                for (int column = 1; column <= _table.Columns.Count; column++)
                    if (_table.Cell(row, column).Shape.TextFrame.TextRange.Text.Trim() != System.Convert.ToString(dataTable.Rows[row - 1][column - 1]).Trim())
                        return false;
            return true;
        }
    }
}
