using System.Net;
using System.Text.Json;
using Microsoft.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CameraOnRent.Tests;

// The running site (./run.sh test starts it) and its database file.
public static class Site
{
    public static readonly string Url = Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080";
    public static readonly string SiteFolder = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../src"));

    // A visitor with a cookie jar, signed in as the customer with that email when one is given,
    // with the rental period that the date bar keeps when one is given.
    public static HttpClient Visitor(string email = null, string pickup = null, string ret = null)
    {
        var cookies = new CookieContainer();
        if (pickup != null)
        {
            cookies.Add(new Uri(Url), new Cookie("PickupDate", pickup));
            cookies.Add(new Uri(Url), new Cookie("ReturnDate", ret));
        }
        var client = new HttpClient(new HttpClientHandler { CookieContainer = cookies }) { BaseAddress = new Uri(Url) };
        if (email != null)
            Assert.Equal(HttpStatusCode.OK, Post(client, "/Account/Login", ("Email", email)).StatusCode);
        return client;
    }

    public static string Get(HttpClient client, string path) => client.GetStringAsync(path).Result;

    public static HttpResponseMessage Post(HttpClient client, string path, params (string, string)[] form) =>
        client.PostAsync(path, new FormUrlEncodedContent(form.Select(f => new KeyValuePair<string, string>(f.Item1, f.Item2)))).Result;

    public static JsonElement PostJson(HttpClient client, string path, params (string, string)[] form) =>
        JsonDocument.Parse(Post(client, path, form).Content.ReadAsStringAsync().Result).RootElement;

    public static object Sql(string sql, params (string, object)[] parameters)
    {
        using var connection = new SqliteConnection("Data Source=" + Path.Combine(SiteFolder, "App_Data/CameraOnRent.db"));
        connection.Open();
        var command = connection.CreateCommand();
        command.CommandText = sql;
        foreach (var (name, value) in parameters)
            command.Parameters.AddWithValue(name, value);
        return command.ExecuteScalar();
    }

    // A new customer of its own for a test; returns the email to sign in with.
    public static string NewCustomer(bool verified = true)
    {
        var email = Guid.NewGuid().ToString("N") + "@example.com";
        Sql("INSERT INTO Customer (Name, Email, Phone, Address, StateName, IsVerified) VALUES ('Test Customer', @email, '9800000009', @address, 'Goa', @verified)",
            ("@email", email), ("@address", verified ? "1 Beach Road, Panaji" : DBNull.Value), ("@verified", verified));
        return email;
    }

    // A new item of its own (Lighting, Godox, 100 a day) with that stock; returns its id.
    public static long NewItem(int stock) =>
        (long)Sql("INSERT INTO Item (ItemCode, PartCode, CategoryId, BrandId, OneDayPrice, Stock) VALUES ('TEST-ITEM', 'Test item', 3, 4, 100, @stock); SELECT last_insert_rowid();",
            ("@stock", stock));

    // An order of that status holding quantity of the item from start to end; returns its id.
    public static long NewOrder(string email, long itemId, int quantity, string start, string end, string status)
    {
        var orderId = (long)Sql(@"INSERT INTO RentalOrder (CustomerId, OrderDate, DeliveryTypeId, DeliveryCharge, Total, Tax, GrandTotal, PaymentId, PaymentStatus, PaymentMethod)
            VALUES ((SELECT CustomerId FROM Customer WHERE Email = @email), '2026-01-01 00:00:00', 0, 0, 1000, 180, 1180, 'pay_test', @status, 'card'); SELECT last_insert_rowid();",
            ("@email", email), ("@status", status));
        Sql("INSERT INTO RentalOrderItem (OrderId, ItemId, Quantity, RentalStartDate, RentalEndDate, Price) VALUES (@orderId, @itemId, @quantity, @start, @end, 1000)",
            ("@orderId", orderId), ("@itemId", itemId), ("@quantity", quantity), ("@start", start), ("@end", end));
        return orderId;
    }
}
