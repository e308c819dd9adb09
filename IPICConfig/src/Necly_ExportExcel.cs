using System.IO;
using System.Windows.Forms;

using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace IPICConfig
{
    /// <summary>
    /// 表格数据导出为 Excel(.xls)
    /// </summary>
    public static class Necly_ExportExcel
    {
        /// <summary>
        /// 把表格的可见列（首行为列标题）和各行写入 .xls 文件，工作表名为 Title；出错时抛出异常
        /// </summary>
        public static void ExportToExcel(DataGridView DGV, string Title, string FileName)
        {
            HSSFWorkbook Book = new HSSFWorkbook();
            // Excel sheet names are limited to 31 characters and forbid characters such as / and
            // ?, so the title goes through CreateSafeSheetName first.
            ISheet Sheet = Book.CreateSheet(WorkbookUtil.CreateSafeSheetName(string.IsNullOrEmpty(Title) ? "Sheet1" : Title));

            //列标题
            IRow Row = Sheet.CreateRow(0);
            int ColIndex = 0;
            foreach (DataGridViewColumn Col in DGV.Columns)
            {
                if (!Col.Visible) continue;
                Row.CreateCell(ColIndex++).SetCellValue(Col.HeaderText);
            }

            //数据行
            int RowIndex = 1;
            foreach (DataGridViewRow DgvRow in DGV.Rows)
            {
                // The grid's blank row for new input holds no data.
                if (DgvRow.IsNewRow) continue;
                Row = Sheet.CreateRow(RowIndex++);
                ColIndex = 0;
                foreach (DataGridViewColumn Col in DGV.Columns)
                {
                    if (!Col.Visible) continue;
                    // The cell is looked up by Col.Index, while ColIndex counts only visible
                    // columns, so the two differ once a column is hidden.
                    object Value = DgvRow.Cells[Col.Index].Value;
                    Row.CreateCell(ColIndex++).SetCellValue(Value == null ? "" : Value.ToString());
                }
            }

            // FileMode.Create replaces an existing file of the same name.
            using (FileStream FS = new FileStream(FileName, FileMode.Create, FileAccess.Write))
            {
                Book.Write(FS);
            }
            Book.Close();
        }
    }
}
