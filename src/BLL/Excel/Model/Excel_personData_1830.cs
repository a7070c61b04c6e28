namespace TorvoVel.BLL.Excel.Model.Excel_personData_1830
{
    /// <summary>One staff row of a Pw1830 Excel file (MakePersonData_Pw1830). No caller reads a column yet.</summary>
    public class Emp_1830
    {
    }

    /// <summary>One staff row of a Pw18XX Excel file (MakePersonData_Pw18XX). No caller reads a column yet.</summary>
    public class Emp_18XX
    {
    }
}
