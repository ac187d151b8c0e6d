/*
 * Checks that ExecuteScalarQuery returns the found value, an empty string for SQL NULL and null
 * when no row matches, and throws SqlException on an unknown table.
 */
using System.Data.SqlClient;
using Xunit;

public class DatabaseHelperTests
{
    [Fact]
    public void ExecuteScalarQueryReadsTheDatabase()
    {
        Assert.Equal("admin", DatabaseHelper.ExecuteScalarQuery("SELECT name FROM admin WHERE id = 1"));
        Assert.Equal("", DatabaseHelper.ExecuteScalarQuery("SELECT NULL"));
        Assert.Null(DatabaseHelper.ExecuteScalarQuery("SELECT name FROM admin WHERE id = -1"));
        Assert.Throws<SqlException>(() => DatabaseHelper.ExecuteScalarQuery("SELECT name FROM nosuchtable"));
    }
}
