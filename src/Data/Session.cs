/*
 * Holds process-wide login state in static properties and supplies the local timestamp that
 * services record on create and edit.
 */
using CafeSqlLite.Data.Model;
using System;

namespace CafeSqlLite.Data
{
    public class Session
    {
        public static User user { get; set; }
        public static bool PasswordTrue { get; set; }
        public static DateTime Get_DateTimeNow()
        {
            return DateTime.Now;
        }

       

    }
}
