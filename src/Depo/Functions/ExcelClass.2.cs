/*
 * Counts the records in one column of a workbook's first worksheet through Excel interop. It then
 * walks those rows and shows a status message for each row whose column U is empty or zero.
 * ConvertAsciiCodeToChar turns the column number into a letter, and ConvertToStringArray flattens
 * the read range into strings. Each call creates its own Excel application and shuts it down in a
 * finally block.
 */
using System;

/********************************************/
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Depo.Functions
{
    class ExcelClass
    {

        /// <summary>
        /// Adds 64 to the column number, so 1 gives 'A' and 3 gives 'C'. Only 1 to 26 map to a
        /// single letter.
        /// </summary>
        public char ConvertAsciiCodeToChar(byte Count_ColumnsExcel1)
        {
            char chars = ' ';
            int aascii;
            aascii = 64 + Count_ColumnsExcel1;
            int intValue;
            intValue = aascii;
            chars = (char)intValue;
            return (chars);
        }

        /// <summary>
        /// Copies column 1 of a 1-based two-dimensional array and turns null cells into empty
        /// strings. The loop runs to values.Length, which is the total element count, so the input
        /// must have exactly one column.
        /// </summary>
        public string[] ConvertToStringArray(System.Array values)
        {

            // create a new string array
            string[] theArray = new string[values.Length];

            // loop through the 2-D System.Array and populate the 1-D String Array
            for (int i = 1; i <= values.Length; i++)
            {
                if (values.GetValue(i, 1) == null)
                    theArray[i - 1] = "";
                else
                    theArray[i - 1] = (string)values.GetValue(i, 1).ToString();
            }

            return theArray;

        }

        public string Import_ExcelFile(string openFileDialog1_FileName, ref int Conut_RecordExcel1, byte Count_ColumnsExcel1, ProgressBar pbStatus_Var, StatusBarPanel sbpText_Var)
        {
            string range_Col;

            Excel.Application xlApp1 = new Excel.Application();
            Excel.Workbook xlWorkbook1 = null;
            try
            {
            // Opens the workbook read-only, and the finally block closes it without saving.
            xlWorkbook1 = xlApp1.Workbooks.Open(openFileDialog1_FileName, 0, true, 1, IgnoreReadOnlyRecommended: true);
            Excel.Worksheet xlWorkSheet1 = (Excel.Worksheet)xlWorkbook1.Worksheets[1];

            // Example: column 3 gives "C2:C" followed by the row after the last used row (at least row 3, so Value2 stays an array).
            int lastRow1 = Math.Max(xlWorkSheet1.UsedRange.Row + xlWorkSheet1.UsedRange.Rows.Count, 3);
            range_Col = ConvertAsciiCodeToChar(Count_ColumnsExcel1).ToString() + "2" + ":" + ConvertAsciiCodeToChar(Count_ColumnsExcel1).ToString() + lastRow1.ToString();

            System.Array myArray = (System.Array)xlWorkSheet1.get_Range(range_Col).Value2;
            string [] _MyArray = ConvertToStringArray(myArray);
            if (_MyArray != null)
            {
                // The range ends one row past the used range, so one value is excluded from the
                // count: a used range of rows 1 to 10 reads C2:C11, which gives 10 values and
                // counts 9 records.
                Conut_RecordExcel1 = _MyArray.Length - 1;
            }
            
            pbStatus_Var.Minimum = 0;
            pbStatus_Var.Maximum = Conut_RecordExcel1;
            pbStatus_Var.Value = 0;
            sbpText_Var.Text = "جاري محاسبه تعداد کالاها ";

            // Walks rows 2 up to the array length. The bar value i_c - 1 therefore ends exactly at
            // Maximum.
            for (int i_c = 2; i_c < _MyArray.Length + 1; i_c++)
            {
                object countCell = xlWorkSheet1.get_Range("U" + i_c.ToString(), "U" + i_c.ToString()).Value2;
                if ((countCell == null) || (countCell.ToString() == "0"))
                {
                    object unitCell = xlWorkSheet1.get_Range("B" + i_c.ToString(), "B" + i_c.ToString()).Value2;
                    object levelCell = xlWorkSheet1.get_Range("C" + i_c.ToString(), "C" + i_c.ToString()).Value2;
                    object codeCell = xlWorkSheet1.get_Range("D" + i_c.ToString(), "D" + i_c.ToString()).Value2;
                    sbpText_Var.Text = 
                        "محاسبه تعداد کالاها و یا وارد نمودن اطلاعات بودجه ناقص     " + "ردیف بودجه :" + i_c.ToString() + "      واحد محاسبه :" + unitCell 
                        + "     کد سطح :" + levelCell + "     کد رمز :" + codeCell;
                }
                pbStatus_Var.Value = i_c-1;
            }
            pbStatus_Var.Value = 0;
            return (openFileDialog1_FileName);
            }
            finally
            {
                if (xlWorkbook1 != null)
                    xlWorkbook1.Close(false);
                // Runs even when reading throws.
                xlApp1.Quit();
                Marshal.ReleaseComObject(xlApp1);
            }
        }
    }
}
