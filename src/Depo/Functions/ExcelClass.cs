/*
 * Declares Excel import helpers. Each returns a fixed default (a null character, or null) without
 * reading its arguments, so Import_ExcelFile leaves the ref record count exactly as the caller
 * passed it.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace Depo.Functions
{
    class ExcelClass
    {
        public char ConvertAsciiCodeToChar(byte Count_ColumnsExcel1)
        {
            char Count_CulumnAscii = '\0';
            return Count_CulumnAscii;
        }

        public string[] ConvertToStringArray(Array values)
        {
            string[] theArray = null;
            return theArray;
        }

        public string Import_ExcelFile(string openFileDialog1_FileName, ref int Conut_RecordExcel1, byte Count_ColumnsExcel1, ProgressBar pbStatus_Var, StatusBarPanel sbpText_Var)
        {
            return null;
        }
    }
}
