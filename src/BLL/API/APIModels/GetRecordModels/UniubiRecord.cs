namespace TorvoVel.BLL.API.APIModels.GetRecordModels
{
    /// <summary>
    /// Gate pass record as received, with every field but isAuthenticated kept as a string. That includes the numeric
    /// codes listed below (isPass, state, type and so on), so callers must parse them and handle
    /// null or unexpected values themselves. This class does no checking or conversion.
    /// </summary>
    public class UniubiRecord
    {
        /// <summary>true when the person was recognised.</summary>
        public bool? isAuthenticated { get; set; }
        /// <summary>Kind of identification (0 to 255).</summary>
        public string code { get; set; }

        /// <summary>
        ///  0 正常 1 断面
        /// </summary>
        public string aliveType { get; set; }

        public string id { get; set; }

        /// <summary>
        /// 	身份证号
        /// </summary>
        public string idcardNum { get; set; }

        /// <summary>
        /// 	证件类型
        /// </summary>
        public string identifyType { get; set; }

        public string isImgDeleted { get; set; }

        /// <summary>
        /// 	通行状态	0 失败 1 成功
        /// </summary>
        public string isPass { get; set; }

        /// <summary>
        /// 	0-开启 1-关闭
        /// </summary>
        public string maskState { get; set; }

        /// <summary>
        /// 	设备编号
        /// </summary>
        public string model { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 	默认0，0时间可用，1时间不可用用
        /// </summary>
        public string passTimeType { get; set; }

        /// <summary>
        /// 	图片地址
        /// </summary>
        public string path { get; set; }

        public string permissionTimeType { get; set; }

        public string personId { get; set; }

        public string qrCode { get; set; }

        public string recModeType { get; set; }

        /// <summary>
        /// 通行方式
        /// </summary>
        public string recType { get; set; }

        /// <summary>
        /// 比对分值
        /// </summary>
        public string standard { get; set; }

        /// <summary>
        /// 	0 禁止通行 1  允许通行
        /// </summary>
        public string state { get; set; }

        /// <summary>
        /// C or F  摄氏光度，华氏光度
        /// </summary>
        public string tempUnit { get; set; }

        public string temperatureState { get; set; }

        /// <summary>
        /// Held as text, and this class fixes no format for it.
        /// </summary>
        public string time { get; set; }

        /// <summary>
        /// 0未识别  1白名单   2陌生人    3黑名单
        /// </summary>
        public string type { get; set; }
    }
}
