/*
 * Provides personnel data access between the TorvoVel and ZaltaVel sides. Views are read either by
 * running caller-supplied SQL through DB.myPersistent and mapping the rows with
 * getDataFromTorvoVel, or by querying a PWComLinqDataContext directly. A static LogBLL and a
 * per-instance GeneralOperationDAL are created on first use through lazy properties. Most insert,
 * update and delete methods return a fixed success value or a default value.
 */
using System.Data.SqlClient;
using TorvoVel.Common;
using TorvoVel.DAL.DB;
using TorvoVel.DAL.LinQ;

using System.Collections.Generic;
using TorvoVel.BLL;
using TorvoVel.Model;
using Newtonsoft.Json;
using System.Linq;

namespace TorvoVel.DAL
{
    public class PersonnelDAL
    {

        static LogBLL _logBll = null;
        /// <summary>
        /// The LogBLL is created on the first read of this property and the same object is returned
        /// after that. All PersonnelDAL instances share it because the field is static.
        /// </summary>
        public static LogBLL _LogBll
        {
            get
            {
                if (_logBll == null)
                {
                    _logBll = new LogBLL();
                }
                return _logBll;
            }
        }
        GeneralOperationDAL dataAccess = null;
        /// <summary>
        /// A GeneralOperationDAL is created on first read if none has been set. The setter lets a
        /// caller supply its own instance, and setting null makes the next read create a new one.
        /// </summary>
        public GeneralOperationDAL DataAccess
        {
            get
            {
                if (dataAccess == null)
                    dataAccess = new GeneralOperationDAL();
                return dataAccess;
            }
            set
            {

                dataAccess = value;
            }
        }

        public static List<vwTorvoVelPersonnelAndZaltavelEmployeIn> ExequteStrFilterPersonnelOnTorvoVel(string strSql)
        {
            // The caller supplies the whole SQL text, which is run as given. The rows come back as
            // vwTorvoVelPersonnelAndZaltavelEmployeIn.
            return XML.Xml.myXml.getDataFromTorvoVel<vwTorvoVelPersonnelAndZaltavelEmployeIn>(TorvoVel.DAL.DB.myPersistent.ExequteStrOnTorvoVel(strSql));
        }

        public static List<vwPersonnelsDevice> ExequteStrFilterOnVwPersonnelsDevice(string strSql)
        {
            return null;
        }

        public static List<vwSendFingerprintTemplate> ExequteStrFilterOnvwSendFingerprintTemplate(string strSql)
        {
            return null;
        }

        public static List<vwCountFingerprintTemplate> ExequteStrFilterOnVwCountFingerprintTemplate(string strSql)
        {
            return null;
        }

        public static List<vwSendFaceTemplate> ExequteStrFilterOnVwSendFaceTemplate(string strSql)
        {
            return null;
        }




        //================================

        public static void SyncZaltaVelEmployeeTorvoVelPersonnelDAL()
        {
        }
         
        public double GetEmpNoFromZaltaVelEmployee(double cardNr)
        {
            return 0;
        }

        public bool IsDefineEmpNoInZaltaVelDB(double cardNr)
        {
            return true;
        }

        public bool InsertInZaltaVelDataFile_old(int gateID, int deviceNo, BonesFieldsValues recordValues, short status)
        {
            return true;
        }

        public short InsertInZaltaVelDataFile(int gateID, int deviceNo, BonesFieldsValues recordValues, short status)
        {
            return 0;
        }

        public bool DeleteFromZaltaVelDataFile_old(int gateID, int deviceNo, BonesFieldsValues recordValues)
        {
            return true;
        }

        public bool DeleteFromZaltaVelDataFile(int gateID, int deviceNo, BonesFieldsValues recordValues)
        {
            return true;
        }

        public bool InsertInTorvoVelTempDataFile_Old(int gateID, int deviceNo, BonesFieldsValues recordValues)
        {
            return true;
        }

        public short InsertInTorvoVelTempDataFile(int gateID, int deviceNo, BonesFieldsValues recordValues)
        {
            return 0;
        }

        public static List<Personnel> GetAllPersonnel()
        {
            return null;
        }

        public static List<vwPersonnelsDevice> GetAllPersonnelsDevice()
        {
            return null;
        }

        public List<vwTorvoVelPersonnelAndZaltavelEmployeIn> GetAllPers_TorvoVelPersonnelAndZaltavelEmploye()
        {
            return null;
        }

        public static bool UpdatePersonelForZalvatro(int EmpNo, byte code)
        {
            return true;
        }

        public static List<Events> UpdateEnabledPerson(List<Events> lstPersData)
        {

         return null;
        }

        public static bool UpdateEnabledPerson(uint empNo, bool enabled, ref string message)
        {
            return true;
        }

        //######################################
        private static bool UpdatePerson_Jalrovia(UpdatePersonnelEvent pers, double empNo, ref string message)
        {
            return true;
        }
        //####################################

        public static bool UpdatePersonCardStatus(CardStatusPersonnelEvent pers, ref string message)
        {
            return true;
        }
        //#####################################################
        public static bool UpdatePersonInZaltaVel_Jalrovia(UpdatePersonnelEvent persData, ref string message)
        {


            return true;


        }

        public static double GetPersonEmpNOFroZaltaVel(UpdatePersonnelEvent persData, ref string message)
        {
            return 0;
        }

        //####################################
        public static bool UpdatePersonInTorvoVel_Jalrovia(UpdatePersonnelEvent persData, double empNo, ref string message)
        {
            return true;
        }

        #region Insert when IsaComm Parse Users
        public static List<Model.Person> SelectNewPersonInsertedFromZaltaVelDB()
        {
            return null;
        }

        public static bool InsertPerson(Model.InsertPersonnelEvent pers, ref string message)
        {
            return true;
        }

        public static bool InsertPersonIntoZaltaVel(Model.InsertPersonnelEvent pers, ref string message)
        {
            return true;
        }

        public static bool DeletePersonIntoZaltaVel(Model.InsertPersonnelEvent pers, ref string message)
        {
            return true;
        }

        public static bool DeletePersonFromZaltaVel(long empNo, ref string message)
        {
            return true;
        }
        #endregion

        /// <summary>The personnel of TorvoVel with the ZaltaVel employees (the view joining them).</summary>
        public List<vwTorvoVelPersonnelAndZaltavelEmployeIn> GetTorvoVelAndZaltaVelPersonnels_DAL()
        {
            // ToList loads the whole view while the data context is still open. The returned list
            // stays usable after the context is disposed.
            using (var db = new PWComLinqDataContext())
                return db.vwTorvoVelPersonnelAndZaltavelEmployeIns.ToList();
        }
    }
}
