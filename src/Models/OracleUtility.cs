/*
 * Runs SQL queries on an Oracle database and returns each result as a DataTable. Each instance
 * holds one connection, which every QueryData call opens, uses to fill a table through a data
 * adapter, and closes, so calls on one instance must not overlap. The one-argument overload
 * forwards with no parameters. On any exception the message is shown in a message box and null is
 * returned instead of a table.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Oracle.ManagedDataAccess.Client;
using System.Data;
using System.Windows.Forms;

namespace TalriLin.Models
{
    public class OracleUtility
    {
        private OracleConnection conn = null;
        public OracleUtility()
        {
            conn = new OracleConnection();
            // 设置用户名
            conn.ConnectionString = "User ID=jalvotra; Password=YOUR_PASSWORD; Data Source=ORCL";
        }

        public DataTable QueryData(string sql)
        {
            return QueryData(sql, null);
        }

        public DataTable QueryData(string sql, OracleParameter[] parameters)
        {
            OracleCommand cmd = null;//执行sql语句
            try
            {
                conn.Open();//连接到数据库

                cmd = conn.CreateCommand();
                cmd.CommandText = sql;//sql语句实例化
                if (parameters != null)
                {
                    // Binds the parameters to the :name placeholders by name rather than by
                    // position.
                    cmd.BindByName = true;
                    cmd.Parameters.AddRange(parameters);
                }

                //执行sql语句
                OracleDataAdapter adapter = new OracleDataAdapter(cmd);
                DataTable dt = new DataTable();
                adapter.Fill(dt);  //装在数据
                cmd.Dispose();//释放命令
                conn.Close();//关闭数据库
                return dt;
            }
            catch (Exception e)
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    conn.Close();
                }
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
    }
}
