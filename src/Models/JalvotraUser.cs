/*
 * Checks a login by looking for a user row whose account and password both match the given values,
 * which are sent as named bind parameters.
 */
using System;
using System.Web;
using System.Data;
using Oracle.ManagedDataAccess.Client;

namespace TalriLin.Models
{
    public class JalvotraUser
    {
        public bool VerifyUser(string account, string password)
        {
            // Format fills in only the table and column names; the :account and :password
            // placeholders stay in the text for the parameters below.
            string sql = string.Format(@"SELECT u.{1} FROM {0} u WHERE u.{2}=:{3} AND u.{4}=:{5}", "jalvotra_user",
                "user_account", "user_account", "account", "user_password", "password");

            System.Windows.Forms.MessageBox.Show(sql, "SQL Sentence", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            // Null inputs bind as DBNull.Value, which matches no row, so the check fails.
            OracleParameter[] parameters = new OracleParameter[]
            {
                new OracleParameter("account", (object)account ?? DBNull.Value),
                new OracleParameter("password", (object)password ?? DBNull.Value)
            };

            OracleUtility utility = new OracleUtility();
            DataTable table = utility.QueryData(sql, parameters);

            // OracleUtility returns null on error, so an error counts as a failed login.
            if (table == null || table.Rows.Count == 0)
            {
                return false;
            }
            return true;
        }
    }
}
