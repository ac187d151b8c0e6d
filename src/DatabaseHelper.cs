using System.Configuration;
using System.Data.SqlClient;

public class DatabaseHelper
{
    public DatabaseHelper()
    {
    }
    /// <summary>
    /// Returns a connection to the admin database, unopened; the caller must open and dispose it.
    /// </summary>
    public static SqlConnection CreateAdminConnection()
    {
        return new SqlConnection(ConfigurationManager.
                                    ConnectionStrings["adminConnectionString"].
                                    ConnectionString);
    }
    public static string ExecuteScalarQuery(string query)
    {
        using (SqlConnection connection = CreateAdminConnection())
        {
            connection.Open();
            using (SqlCommand cmd = new SqlCommand(query, connection))
            {
                // No rows gives null; a database NULL gives an empty string.
                return cmd.ExecuteScalar()?.ToString();
            }
        }
    }
}
