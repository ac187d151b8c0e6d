using System.Configuration;
using System.Data.SqlClient;

public class DatabaseHelper
{
    public DatabaseHelper()
    {
    }
    /// <summary>
    /// Returns it unopened; the caller must open and dispose it.
    /// </summary>
    public static SqlConnection CreateAdminConnection()
    {
        SqlConnection cons = new SqlConnection(ConfigurationManager.
                                    ConnectionStrings["adminConnectionString"].
                                    ConnectionString);
        return cons;
    }
    public static string ExecuteScalarQuery(string que)
    {
        using (SqlConnection cons = CreateAdminConnection())
        {
            cons.Open();
            using (SqlCommand cmd = new SqlCommand(que, cons))
            {
                // No rows gives null; a database NULL gives an empty string.
                string res = cmd.ExecuteScalar()?.ToString();
                return res;
            }
        }
    }
}
