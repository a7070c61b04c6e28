namespace TorvoVel.DAL.LinQ
{
    public partial class vwFIDsEmployee
    {
        /// <summary>
        /// Takes the person's details from ZaltaVel's EMPLOYEE (TorvoVel's view has only the card,
        /// device and gate).
        /// </summary>
        public void TakeEmployee(EMPLOYEE employee)
        {
            _PERS_NO = employee.PERS_NO;
            _NAME = employee.NAME;
            _FAMILY = employee.FAMILY;
            _SEC_NO = employee.SEC_NO;
            _IsCut = employee.IsCut;
        }
    }
}
