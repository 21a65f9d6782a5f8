namespace Jalnerio.aNative.Core.SqlClient
{
	/// <summary>
	/// A named value of a command: a query parameter or a column to insert, update or match.
	/// </summary>
	public class SqlParameter
	{
		public SqlParameter()
		{
		}

		public SqlParameter(string parameterName, object value)
		{
			ParameterName = parameterName;
			Value = value;
		}

		public string ParameterName { get; set; }

		public object Value { get; set; }
	}
}
