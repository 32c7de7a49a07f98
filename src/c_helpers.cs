using System.Data;
using System.Data.OleDb;

namespace AlvaTor
{
	public class c_helpers
	{
		/// <summary>
		/// Runs a query on database 2 with its ? parameters; closing the reader closes its connection too.
		/// </summary>
		public static OleDbDataReader RetrieveDataReader(string strSQL, params object[] values)
		{
			OleDbConnection conn = new OleDbConnection(c_general.strNonDSN2);
			conn.Open();
			OleDbCommand cmd = new OleDbCommand(strSQL, conn);
			foreach (object value in values)
				cmd.Parameters.AddWithValue("?", value);
			return cmd.ExecuteReader(CommandBehavior.CloseConnection);
		}
	}
}
