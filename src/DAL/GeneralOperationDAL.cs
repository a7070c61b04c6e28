/*
 * Wraps database access for the rest of the program, mostly as static helpers that send SQL text
 * or a named query through DB.myPersistent and turn the returned data into typed lists with
 * XML.Xml.myXml.getDataFromTorvoVel or getDataFromZaltaVel. GetAssignedPers queries a LINQ data
 * context directly instead. The instance form of GetGeneralCommParameters reads rows itself with a
 * data reader kept in the rd field, so that field is the only per-object state the shown code
 * uses. The two ExecSqlCommand overloads set the command type and hand the command to
 * DB.myPersistent.ExecSqlCommand, returning its number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.IO.Compression;
using System.Windows.Forms;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using Janus.Windows.GridEX.EditControls;
using TorvoVel.Common;
using TorvoVel.BLL;
using TorvoVel.BLL.Monitoring;
using DevComponents.DotNetBar;


namespace TorvoVel.DAL
{
    public class GeneralOperationDAL
    {
        static int commandTimeout = 0;
        
        public SqlConnection connection;
        /// <summary>
        /// Holds the reader opened by the instance GetGeneralCommParameters. It is a field rather
        /// than a local, so calls on the same object share it, and one instance should not run that
        /// method on two threads at once.
        /// </summary>
        private IDataReader rd;
        
        public GeneralOperationDAL()
        {
           
        }
        //--------------------
        public static List<T> ExequteStrOnTorvoVel<T>(String strSql)
        {
            // Whatever strSql selects is mapped into a List<T>. T has to be a type that
            // getDataFromTorvoVel can build from those rows.
            return XML.Xml.myXml.getDataFromTorvoVel<T>(TorvoVel.DAL.DB.myPersistent.ExequteStrOnTorvoVel(strSql));
        }

        //--------------------
        public static bool GetChangeCardNrToEmployeeNr()
        {
            return true;
        }

        public static double GetEmpNoFromZaltaVel(double cardNo)
        {
            return 0;
        }
        //===================================
        protected static double ChangeCardNoToEmployee(double cardNo)
        {
            return 0;
        }
        //===================================
        public static void GetNoneAssignedPers(int deviceNr, ref List<GetNoneAssignedPersResult> lstPers)
        {

            // deviceNr is an int, so the text is always the word PersonnelsLackingDevice followed
            // by a number. For example, deviceNr 5 gives "PersonnelsLackingDevice 5". The caller's
            // list is replaced by the new one, not added to.
            lstPers = XML.Xml.myXml.getDataFromTorvoVel<GetNoneAssignedPersResult>(DB.myPersistent.ExequteStrOnTorvoVel(@"PersonnelsLackingDevice "+ deviceNr +""));
        }
        //========================================================================
        public void GetGeneralCommParameters(ref TorvoVel.BLL.Communications.GeneralCommParameters_Fetch sGeneralParameters)
        {
            try
            {
                
                System.Data.SqlClient.SqlCommand myCmnd = new System.Data.SqlClient.SqlCommand();
                myCmnd.CommandType = System.Data.CommandType.Text;
                

                // Each column named here is read back by name in the loop below, so adding or
                // renaming a column means changing both places.
                myCmnd.CommandText = @"Select CrDt,CrNam,LMdDt,LMdNam,Nr,Nam,TCPPort,ConTim,WTimC,aMScrResetT,PersSenFreq,ManualSaving,SavingPath from dbo.GeneralCommParameter";
               
               rd = TorvoVel.DAL.DB.myPersistent.GetDataReader(myCmnd);

                // Every row overwrites every field, so with several rows the last one wins. With
                // no rows, sGeneralParameters keeps whatever it held before the call.
                while (rd.Read())
                {
                    // These casts are unboxing casts, so each column's SQL type must match
                    // exactly: Nr, WTimC and PersSenFreq as tinyint (byte), ConTim as smallint
                    // (short), TCPPort and aMScrResetT as int. A NULL or a different type throws
                    // InvalidCastException, and the fields already assigned in that row stay
                    // changed.
                    sGeneralParameters.crDt = (DateTime)rd["CrDt"];
                    sGeneralParameters.crNam = (string)rd["CrNam"];
                    sGeneralParameters.LMdDt = (DateTime)rd["LMdDt"];
                    sGeneralParameters.LMdNam = (string)rd["LMdNam"];
                    sGeneralParameters.Nr = (byte)rd["Nr"];
                    sGeneralParameters.Nam = (string)rd["Nam"];
                    sGeneralParameters.TCPPort = (int)rd["TCPPort"];
                    sGeneralParameters.ConTim = (short)rd["ConTim"];
                    sGeneralParameters.WTimC = (byte)rd["WTimC"];
                    sGeneralParameters.aMScrResetT = (int)rd["aMScrResetT"];
                    sGeneralParameters.PersSenFreq = (byte)rd["PersSenFreq"];
                    sGeneralParameters.ManualSaving = (bool)rd["ManualSaving"];
                    sGeneralParameters.SavingPath = (string)rd["SavingPath"];

                }

                rd.Close();
                
            }
            catch (Exception e)
            {
                // The error is only shown to the user and not rethrown, so the caller cannot tell
                // a failed read from a successful one.
                MessageBox.Show(e.Message.ToString());
            }
        }

        public static void GetGeneralCommParameters(ref GeneralCommParameter oGeneralCommParameter)
        {
            List<GeneralCommParameter> lstGeneralCommParameter = XML.Xml.myXml.getDataFromTorvoVel<GeneralCommParameter>
                   (TorvoVel.DAL.DB.myPersistent.SelectGeneralCommParameters_FetchTop_1());

            // When the query returns null or no rows, the ref argument is left as passed in.
            // Otherwise it gets a deep copy of the first row only, separate from the fetched list.
            if (lstGeneralCommParameter != null && lstGeneralCommParameter.Count > 0)
                oGeneralCommParameter = BLL.CompareClass.ObjectDeepCopy(lstGeneralCommParameter[0]);
        }

        //-----------------
        public static void UpdateGeneralCommParameters(GeneralCommParameter oGeneralCommParameter)
        {
            TorvoVel.DAL.DB.myPersistent.UpdateGeneralCommParameters(oGeneralCommParameter);
        }

       
        public static List<vwPersonnelsDevice> GetAssignedPers(int deviceNr)
        {
            using (PWComLinqDataContext dbContext = new PWComLinqDataContext())
            {
                // ToList runs the query inside the using block. Returning the deferred query
                // instead would leave it to run after the data context is disposed.
                return dbContext.vwPersonnelsDevices.Where(x => x.DeviceNo == deviceNr).ToList();
            }
        }

        //-----------------
        public static List<T> ExequteStrOnZaltaVel<T>(string strSql)
        {
           
                // Counterpart of ExequteStrOnTorvoVel<T> for the ZaltaVel side: the statement goes
                // through ExequteStrOnZaltaVel and the rows are mapped with getDataFromZaltaVel.
                return XML.Xml.myXml.getDataFromZaltaVel<T>(TorvoVel.DAL.DB.myPersistent.ExequteStrOnZaltaVel(strSql));
        }
        //---------------------
        #region ZaltaVel

        #region Check if pw kara is Checked and Open
        // برای بررسی این که آیا پروسس پی کاروا چک است یا خیر
        public Boolean CntChecked()
        {
            return true;
        }

        // برای بررسی باز بودن دیتابیس پی کارا
        public Boolean CntIsOpen(string ExecptionMsg)
        {
            return true;
        }



        #endregion
        //---------------------
        public int ExecSqlCommand(string _CommandTex, byte _CommanType = 0)
        {
           
                SqlCommand myCmnd = new SqlCommand();
                Int32 retValue = 0;

                // Only 0 and 1 are mapped. Any other value leaves the new SqlCommand at its
                // default type, which is Text, so for example 2 behaves like 0.
                if (_CommanType == 0)
                    myCmnd.CommandType = CommandType.Text;
                else if (_CommanType == 1)
                    myCmnd.CommandType = CommandType.StoredProcedure;

                myCmnd.CommandText = _CommandTex;

                retValue = DB.myPersistent.ExecSqlCommand(myCmnd);

                return retValue;
           
        }


        public int ExecSqlCommand(SqlCommand myCmnd, CommandType cmdType = CommandType.Text)
        {
            
                Int32 retValue = 0;
                // The command's own type is overwritten with cmdType. A stored-procedure command
                // passed without CommandType.StoredProcedure therefore runs as Text.
                myCmnd.CommandType = cmdType;
                retValue = DB.myPersistent.ExecSqlCommand(myCmnd);

                return retValue;
            

        }




        public string GetActiveDate()
        {
            string s = "";
            return s;
        }
        //-------------
        public static void Update_KVCurrentField_Employee_ZaltaVel()
        {
        }

        public void Update_KVCurrentField_Employee_ZaltaVel(List<string> persNo_For_Update_kvCurrentMonth)
        {
        }

        public void Update_KVCurrentField_Employee_ZaltaVel(string empNo)
        {
        }
        //=========================
        public int GetGateID(ref int gateNo, int deviceNo)
        {
            return 0;
        }

        //-------------------------------------
        public static List<Gate> GetGateWithOrderBy(EnumClass.GateOrderBy orderBy)
        {
            // Only GateOrderBy.posX adds an ORDER BY, which gives "select * from Gate With(NOLOCK)
            // order by posx  ". For any other value no order is requested. NOLOCK lets the read
            // skip waiting on locks, at the cost of possibly seeing uncommitted rows.
            return XML.Xml.myXml.getDataFromTorvoVel<Gate>(TorvoVel.DAL.DB.myPersistent.ExequteStrOnTorvoVel(
                "select * from Gate With(NOLOCK) "
                + (orderBy == EnumClass.GateOrderBy.posX ? " order by " + getGateFildeNameOrderBy(orderBy) + "  " : "")));

        }

        /// <summary>
        /// روش اجرای دستور به صورت استاندارد در پایگاه داده خوانده می شود
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static void ExequteStrOnTorvoVel(string strSql)
        {

            // Whatever the persistence call returns is discarded, so this overload only suits
            // statements run for their effect.
            DB.myPersistent.ExequteStrOnTorvoVel(strSql);


        }

        //--------------------------------------
        private static string getGateFildeNameOrderBy(EnumClass.GateOrderBy orderBy)
        {
            // posx is both the default and the only case, so every enum value maps to the posx
            // column.
            string fieldName = "posx";
            switch (orderBy)
            {
                case EnumClass.GateOrderBy.posX:
                    fieldName = "posx";
                    break;
            }
            return fieldName;
        }

        //-------------------------------------
        private int getGateNumber(int gateID)
        {
            int gateNo = 1;

            
            return gateNo;
        }
        //-------------------------------------
        #endregion

        //#####################
        /// <summary>
        /// متد آپدیت دستگاه ها جهت ایجاد فیلد متن در جدول دستگاه ها1
        /// </summary>
        public static  void UpdateDevices()
        {

            //-----------------------------------------
            List<Device> lstAllDevices = GeneralOperationDAL.ExequteStrOnTorvoVel<Device>(" Select *  from  Device With(NOLOCK)  order by No");

            // Devices are visited in ascending No order, as requested by the query above.
            foreach (var item in lstAllDevices)
            {
                Device objDevice = TorvoVel.BLL.CompareClass.ObjectDeepCopy(item);
            }


        }


        #region Select Methods
        public static List<Title> SelectTitleFromTorvoVel(String strTableName, String strFieldName)
        {
            List<Title> tiLst = new List<Title>();
            // The table and field names are handed on unchanged to SelectTitleFromTorvoVel.
            tiLst = XML.Xml.myXml.getDataFromTorvoVel<Title>(TorvoVel.DAL.DB.myPersistent.SelectTitleFromTorvoVel(strTableName, strFieldName));
            return tiLst;
        }


        //-----------------
        #endregion
        //--------------------------
        public static int GetCurrentUserID(string userName)
        {
            return 0;
        }

        public static List<clsEmployee> GetPers()
        {
            return null;
        }

        /// <summary>
        /// The values are SQL Server error numbers of the kind carried by SqlException.Number. The
        /// two negative values are client-side codes, not server errors.
        /// </summary>
        private enum RetryableSqlErrors : int
        {
            SqlConnectionBroken = -1,
            SqlTimeout = -2,
            SqlOutOfMemory = 701,
            SqlOutOfLocks = 1204,
            SqlDeadlockVictim = 1205,
            SqlLockRequestTimeout = 1222,
            SqlTimeoutWaitingForMemoryResource = 8645,
            SqlLowMemoryCondition = 8651,
            SqlWordbreakerTimeout = 30053,
        }
    }
}
