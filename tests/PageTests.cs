/*
 * Tests drive the pages through Browser and check the outcome in the database with Count. Each
 * test uses fixed ids that differ from every other test's, because all tests share one database
 * and some leave their rows behind. Many tests first create rows through an insert page and then
 * edit or delete them on another page.
 */
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Xunit;

public class PageTests
{
    /// <summary>
    /// The condition is pasted into the SQL as is, so callers pass literal text. The count comes
    /// back as a string, for example "1".
    /// </summary>
    static string Count(string table, string where)
    {
        return DatabaseHelper.ExecuteScalarQuery("SELECT COUNT(*) FROM " + table + " WHERE " + where);
    }

    [Fact]
    public void StartPageLinksTheLists()
    {
        string html = new Browser().Open("admin.aspx").Html;
        foreach (string page in new[] { "ctb", "dhw", "wang", "adminn" })
            Assert.Contains("href=\"" + page + ".aspx\"", html);
    }

    [Fact]
    public void AdminnEditsAndDeletesAnAdmin()
    {
        using (SqlConnection connection = DatabaseHelper.CreateAdminConnection())
        {
            connection.Open();
            // This adds a second admin row directly through the admin connection, giving the page
            // a row to edit and delete.
            new SqlCommand("INSERT INTO admin (id, name, pwd) VALUES (2, 'second', 'x')", connection).ExecuteNonQuery();
        }
        // Click picks the last Edit link. Update fills the text boxes in page order, name then
        // password, which the Count below checks.
        var browser = new Browser().Open("adminn.aspx").Click("Edit").Click("Update", "renamed", "secret");
        Assert.Equal("1", Count("admin", "id = 2 AND name = 'renamed' AND pwd = 'secret'"));
        browser.Click("Delete");
        Assert.Equal("0", Count("admin", "id = 2"));
    }

    [Fact]
    public void InsertOfARepeatedIdAddsNoRow()
    {
        new Browser().Open("DetailsInsertPage.aspx").Click("Insert", "11", "first");
        // A second insert with the same id still lands on /ctb.aspx, but no row with the new name
        // appears.
        var browser = new Browser().Open("DetailsInsertPage.aspx").Click("Insert", "11", "again");
        Assert.Equal("/ctb.aspx", browser.Url);
        Assert.Equal("0", Count("ctb", "name = 'again'"));
    }

    [Fact]
    public void DetailsBarePagePagesThroughTheRows()
    {
        new Browser().Open("DetailsInsertPage.aspx").Click("Insert", "12", "ctb12");
        new Browser().Open("DetailsInsertPage.aspx").Click("Insert", "13", "ctb13");
        var browser = new Browser().Open("DetailsBarePage.aspx");
        // This captures the first id shown. Pager link "2" must then show another id, which needs
        // at least two rows, hence the two inserts above.
        string first = Regex.Match(browser.Html, "<td>id</td><td>(\\d+)").Value;
        Assert.NotEqual(first, Regex.Match(browser.Click("2").Html, "<td>id</td><td>(\\d+)").Value);
    }

    [Theory]
    [InlineData("DetailsInsertPage", "/ctb.aspx", "DetailsUpdateDeleteRedirectPage", "ctb")]
    [InlineData("DetailsInsertUpdatePage", "/DetailsInsertUpdatePage.aspx", "DetailsEditDeletePage", "dhw")]
    public void InsertThenUpdateAndDelete(string insertPage, string landed, string editPage, string list)
    {
        var browser = new Browser().Open(insertPage + ".aspx").Click("Insert", "14", "row14");
        Assert.Equal(landed, browser.Url);
        Assert.Equal("1", Count(list, "id = 14"));
        // Only the first text box, the name, is filled. The edit and delete steps each reopen the
        // edit page and land on the list.
        browser.Open(editPage + ".aspx").Click("Update", "edited");
        Assert.Equal("/" + list + ".aspx", browser.Url);
        Assert.Contains("edited", browser.Html);
        browser.Open(editPage + ".aspx").Click("Delete");
        Assert.Equal("/" + list + ".aspx", browser.Url);
        Assert.Equal("0", Count(list, "name = 'edited'"));
    }

    [Fact]
    public void DetailsModeChangePageEditsAndDeletesInPlace()
    {
        new Browser().Open("DetailsInsertUpdatePage.aspx").Click("Insert", "23", "dhw23");
        var browser = new Browser().Open("DetailsModeChangePage.aspx").Click("Edit").Click("Update", "changed");
        Assert.Equal("1", Count("dhw", "name = 'changed'"));
        browser.Click("Delete");
        Assert.Equal("/DetailsModeChangePage.aspx", browser.Url);
        // Delete stays on the same page, and the returned markup carries an alert script.
        Assert.Contains("alert(", browser.Html);
        Assert.Equal("0", Count("dhw", "name = 'changed'"));
    }

    [Fact]
    public void WanggUpdatesInPlaceAndDeletesToTheList()
    {
        // wanggg takes id, name and password, then lands on the wang list.
        var browser = new Browser().Open("wanggg.aspx").Click("Insert", "31", "wang31", "pwd31");
        Assert.Equal("/wang.aspx", browser.Url);
        Assert.Contains("wang31", browser.Html);
        browser.Open("wangg.aspx").Click("Edit").Click("Update", "changed", "pwd");
        // Update stays on wangg.aspx with an alert, while Delete below moves to the list.
        Assert.Equal("/wangg.aspx", browser.Url);
        Assert.Contains("alert(", browser.Html);
        Assert.Equal("1", Count("wang", "name = 'changed'"));
        Assert.Equal("/wang.aspx", browser.Click("Delete").Url);
        Assert.Equal("0", Count("wang", "name = 'changed'"));
    }

    [Fact]
    public void WangpwdChangesAPassword()
    {
        new Browser().Open("wanggg.aspx").Click("Insert", "33", "wang33", "pwd33");
        // wangpwd fills one box with the new password. Count checks that some wang row now has it.
        new Browser().Open("wangpwd.aspx").Click("Update", "newpwd");
        Assert.Equal("1", Count("wang", "pwd = 'newpwd'"));
    }
}
