using System.Collections.Generic;

namespace TorvoVel.BLL.API.APIModels.ExcelModel
{
    /// <summary>
    /// Rows read from one record spreadsheet; each cell is kept as raw text, so any time or number
    /// parsing happens elsewhere.
    /// </summary>
    public class FlashExcelRecordsOutputDto
    {
        public List<Recs> DefinedRecs { get; set; }
        public Recs[] Recs { get; set; } = new Recs[0];
        public System.Exception Exception { get; set; }
        public string SessionId { get; set; }
        public int UniubiDeviceNo { get; set; }
        public int Count_selectedColumns { get; set; }
        public int HertBeat { get; set; }
        public int Count_HertBeat { get; set; }
        public int Count_AllhertBeat { get; set; }
        public System.DateTime dt { get; set; }
    }

    /// <summary>
    /// One spreadsheet row; the cells are kept as strings, index is the row number, nothing is converted here.
    /// </summary>
    public class Recs
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string Personnel_number { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 人员类型
        /// </summary>
        public string Person_Type { get; set; }
        /// <summary>
        /// 识别方式
        /// </summary>
        public string Recognition_mode { get; set; }
        /// <summary>
        /// 识别模式
        /// </summary>
        public string Recognition_method { get; set; }
        /// <summary>
        /// 识别结果
        /// </summary>
        public string Recognition_result { get; set; }
        /// <summary>
        /// 识别时间
        /// </summary>
        public string Recognition_time { get; set; }
        public string temperature { get; set; }
        public string temperatureState { get; set; }
        /// <summary>The row's cells joined by single spaces (year hour minute second card month day io recognition).</summary>
        public string ALLRecords { get; set; }
        /// <summary>Row number in the file.</summary>
        public int index { get; set; }
    }

    /// <summary>
    /// Row layout keyed by User_ID instead of Personnel_number, which also carries attendanceId
    /// that Recs lacks.
    /// </summary>
    public class Uface3_Recs
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string User_ID { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 人员类型
        /// </summary>
        public string Person_Type { get; set; }
        /// <summary>
        /// 比对方式
        /// </summary>
        public string Identify_Patterns { get; set; }
        /// <summary>
        /// 识别模式
        /// </summary>
        public string Identify_Mode { get; set; }
        /// <summary>
        /// 识别结果
        /// </summary>
        public string Identify_Results { get; set; }
        /// <summary>
        /// 识别时间
        /// </summary>
        public string Identify_Time { get; set; }

        /// <summary>
        /// 打卡机名称
        /// </summary>
        public string attendanceId { get; set; }
        /// <summary>Identify_Time, the card (person id) and the in/out direction (0 when the file has none).</summary>
        public string dateTime_Identifi { get => Identify_Time; set => Identify_Time = value; }
        public string Facepassid { get => User_ID; set => User_ID = value; }
        public string directType { get; set; } = "0";
    }
}
