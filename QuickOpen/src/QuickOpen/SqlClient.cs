using System;
using System.Collections.Generic;

namespace QuickOpen
{
    /// <summary>
    /// Stored-procedure statements over the SQL service (SqlServer.Publisher, identity "sqlserver"),
    /// reached through the Glacier2 router of the login site. A statement is a handle holding the
    /// procedure name and its parameters until DBExecProc sends them in one ExecProc call.
    /// </summary>
    public class SqlClient
    {
        public static SqlClient client;

        Ice.Communicator communicator;
        Glacier2.RouterPrx router;
        private SqlServer.PublisherPrx sql;

        private Dictionary<int, KeyValuePair<string, List<SqlServer.SqlParameter>>> Procs = new Dictionary<int, KeyValuePair<string, List<SqlServer.SqlParameter>>>();
        private int iLastProc = 0;

        // 新建存储过程语句, 返回句柄
        public int DBCreateStoredProc(string strProcName)
        {
            Procs.Add(++iLastProc, new KeyValuePair<string, List<SqlServer.SqlParameter>>(strProcName, new List<SqlServer.SqlParameter>()));
            return iLastProc;
        }

        public void DBAddSqlParameter(int iProc, string strName, SqlServer.ParameterDirection pd, string strValue)
        {
            Procs[iProc].Value.Add(new SqlServer.SqlParameter(strName, pd, strValue));
        }

        /// <summary>
        /// Returns the service's code: below 0 an error with its text, 0 no rows, above 0 the row
        /// count with the rows as DataSet XML. An exception gives -1 with its message.
        /// </summary>
        public int DBExecProc(int iProc, out string strErrInfo, out string strXml)
        {
            strErrInfo = "";
            strXml = "";
            try
            {
                return sql.ExecProc(Procs[iProc].Key, Procs[iProc].Value, out strErrInfo, out strXml);
            }
            catch (Exception ex)
            {
                strErrInfo = ex.Message;
                return -1;
            }
        }

        public void DBFreeProc(int iProc)
        {
            Procs.Remove(iProc);
        }

        public int HeartBeat(out string strErrInfo)
        {
            strErrInfo = "";
            try
            {
                sql.HeartBeat();
            }
            catch (Exception ex)
            {
                strErrInfo = ex.Message;
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Drops the old session and communicator, then connects through
        /// "DemoGlacier2/router:tcp -p P -h H" as ClientAPI.ReConnect does. Returns 0 or -1.
        /// </summary>
        public int ReConnect(string strIPAddress, string strPort)
        {
            try
            {
                if (router != null)
                {
                    router.destroySession();
                }
            }
            catch { }
            try
            {
                if (communicator != null)
                {
                    communicator.destroy();
                }
            }
            catch { }

            try
            {
                Ice.InitializationData id = new Ice.InitializationData();
                id.properties = Ice.Util.createProperties();
                id.properties.setProperty("Ice.Default.Router", "DemoGlacier2/router:tcp -p " + strPort + " -h " + strIPAddress);
                communicator = Ice.Util.initialize(id);
                router = Glacier2.RouterPrxHelper.checkedCast(communicator.getDefaultRouter());
                router.createSession("", "");
                sql = SqlServer.PublisherPrxHelper.uncheckedCast(communicator.stringToProxy("sqlserver"));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return -1;
            }
            return 0;
        }
    }
}
