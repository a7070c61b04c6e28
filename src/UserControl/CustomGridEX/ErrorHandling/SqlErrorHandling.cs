/*
 * Turns an exception into a user-facing message. SQL Server error numbers for unique-key,
 * foreign-key and conversion failures map to fixed Persian texts, and any other exception keeps
 * its own Message.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using System;

namespace TorvoVel.UserControl.CustomGridEX.ErrorHandling
{
    public static class SqlErrorHandling
    {
        public static void Load()
        {

        }

        public static string GetSqlMessage(Exception exception)
        {
            // A null exception also reaches this line, because the is-test is false for null, and
            // exception.Message then throws.
            if (!(exception is SqlException))
                return exception.Message;

            // Maps error numbers to a category; the table is rebuilt on every call.
            Dictionary<int, string> dictionary = new Dictionary<int, string>();
            //2005

            dictionary.Add(2627, "UNIQUE");
            dictionary.Add(547, "FOREIGN");
            dictionary.Add(245, "CONVERT error");
            //2008
            dictionary.Add(2601, "UNIQUE");
            dictionary.Add(1767, "FOREIGN");
            dictionary.Add(1768, "FOREIGN");


            string retValue = "";
            // An unlisted number leaves retValue null, which falls to the default case; for
            // example, 2601 maps to "UNIQUE" and returns the duplicate-value text.
            dictionary.TryGetValue((exception as SqlException).Number, out retValue);

            switch (retValue)
            {
                case "UNIQUE":
                    return "داده مورد نظر تکراری می باشد لطفا مقدار دیگری را وارد نمایید.";
                case "FOREIGN":
                    return "اطلاعات به نحوی مغایر با رابطه های سیستم وارد شده است. ";
                case "CONVERT error":
                    return "اطلاعات به نحوی مغایر با رابطه های سیستم وارد شده است.";

                default:
                    return exception.Message;
            }



        }
    }
}
