/*
 * Builds ISqlConnection instances from a connection string, hiding the concrete class.
 */
namespace Jalnerio.aNative.Core.SqlClient
{
	public interface ISqlConnectionFactory
	{
        ISqlConnection CreateInstance(string connectionString);
    }
}
