/*
 * Declares the contract for a database connection: opening, closing, transactions, running command
 * text, reading rows, and table-level insert, update, delete and existence checks. Most query and
 * table methods come in pairs, one taking only command text and one also taking a list of
 * SqlParameter values.
 */
namespace Jalnerio.aNative.Core.SqlClient
{
    using System.Collections.Generic;

	public interface ISqlConnection
    {
	    void SafeOpen();

	    void Close();

	    bool IsClosed { get; }

		void BeginTransaction();

		void EndTransaction();

		void RollbackTransaction();

		void Dispose();

	    #region Methods Acting On Queries

		int ExecuteNonQuery(string commandText);

		int ExecuteNonQuery(string commandText, List<SqlParameter> parameters);

		object ExecuteScalar(string commandText);

		object ExecuteScalar(string commandText, List<SqlParameter> parameters);

		List<object[]> GetResultSet(string commandText);

		List<object[]> GetResultSet(string commandText, List<SqlParameter> parameters);

		/// <summary>
		/// Unlike GetResultSet, which gives each row as an object array, each row here is a
		/// dictionary keyed by string.
		/// </summary>
		List<Dictionary<string, object>> GetAdvancedResultSet(string commandText);

		List<Dictionary<string, object>> GetAdvancedResultSet(string commandText, List<SqlParameter> parameters);
		
		#endregion

		#region Methods Acting On Tables

		bool Insert(string commandText);

		bool Insert(string commandText, List<SqlParameter> parameters);
        
        /// <summary>
        /// Takes a table name instead of command text and hands the command text back through the
        /// out parameter.
        /// </summary>
        int InsertForSync(string tableName, List<SqlParameter> parameters, out string commandText);
        
        int Update(string commandText);

		int Update(string commandText, List<SqlParameter> parameters);

        /// <summary>
        /// Key parameters are passed apart from the value parameters, as the same list type
        /// BuildWhereClause accepts.
        /// </summary>
        int UpdateForSync(string tableName, List<SqlParameter> parameters, List<SqlParameter> keyParameters, out string commandText);
        
        int Delete(string commandText);

		int Delete(string commandText, List<SqlParameter> parameters);

		bool TableExists(string tableName);
        
        #endregion
                
        string EngineVersion();

        string BuildWhereClause(List<SqlParameter> keyParameters);

    }
}
