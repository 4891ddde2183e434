using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using CameraOnRent.ViewModel;
using Dapper;
using Mono.Data.Sqlite;

namespace CameraOnRent.Helper
{
    public static class HelperClass
    {
        static readonly string DatabaseFile = HostingEnvironment.MapPath("~/App_Data/CameraOnRent.db");

        // Makes the database, with its sample catalogue, from the shipped schema when the file is missing.
        public static void CreateDatabaseIfMissing()
        {
            if (File.Exists(DatabaseFile))
                return;
            using (var db = OpenConnection())
                db.Execute(File.ReadAllText(HostingEnvironment.MapPath("~/App_Data/schema.sql")));
        }

        public static IDbConnection OpenConnection()
        {
            var connection = new SqliteConnection("Data Source=" + DatabaseFile);
            connection.Open();
            return connection;
        }

        public static List<T> Query<T>(string sql, object param = null)
        {
            using (var db = OpenConnection())
                return db.Query<T>(sql, param).ToList();
        }

        public static int ExecuteCommand(string sql, object param = null)
        {
            using (var db = OpenConnection())
                return db.Execute(sql, param);
        }

        public static CustomerDetails GetCustomerActiveDetails(long customerId)
        {
            return Query<CustomerDetails>("SELECT Name, Email, Phone, Address, StateName, IsVerified FROM Customer WHERE CustomerId = @customerId AND IsActive = 1",
                new { customerId }).FirstOrDefault();
        }

        // GST at 18%, the rate that the checkout page names.
        public static decimal CalculateGST(decimal amount)
        {
            return Math.Round(amount * 0.18m, 2);
        }

        // The whole days in a rental period, as the cart counts them.
        public static int RentalDays(DateTime start, DateTime end)
        {
            return (int)(end - start).TotalDays;
        }

        // The item's rate per day for a rental of that many days: its rate matrix row for the longest
        // length not above it, and the one-day price below the first row.
        public static decimal GetRatePerDay(int itemId, int days)
        {
            return Query<decimal>(@"SELECT COALESCE((SELECT RatePerDay FROM ItemRate WHERE ItemId = @itemId AND Days <= @days ORDER BY Days DESC LIMIT 1), OneDayPrice)
                FROM Item WHERE ItemId = @itemId", new { itemId, days }).Single();
        }

        // The payment statuses of a paid order.
        public static readonly string[] PaidStatuses = { "authorized", "captured" };

        // The item's stock less what paid orders hold at some time between start and end.
        public static int GetFreeQuantity(int itemId, DateTime start, DateTime end)
        {
            return Query<int>(@"SELECT Stock - (SELECT COALESCE(SUM(l.Quantity), 0) FROM RentalOrderItem l JOIN RentalOrder o ON o.OrderId = l.OrderId
                    WHERE l.ItemId = @itemId AND o.PaymentStatus IN @PaidStatuses AND l.RentalStartDate < @end AND l.RentalEndDate > @start)
                FROM Item WHERE ItemId = @itemId", new { itemId, start, end, PaidStatuses }).Single();
        }

        public static List<RentalCartItems> GetCartItems(long customerId)
        {
            var items = Query<RentalCartItems>(@"SELECT c.CartId, c.ItemId, i.ItemCode, i.PartCode, c.Quantity, c.RentalStartDate, c.RentalEndDate, i.Stock AS TotalQuantity,
                    (SELECT ImageUrl FROM ItemImage WHERE ItemId = i.ItemId ORDER BY ItemImageId LIMIT 1) AS ImageUrl
                FROM Cart c JOIN Item i ON i.ItemId = c.ItemId WHERE c.CustomerId = @customerId ORDER BY c.CartId", new { customerId });
            foreach (var item in items)
            {
                var days = RentalDays(item.RentalStartDate, item.RentalEndDate);
                item.Price = GetRatePerDay(item.ItemId, days) * item.Quantity * days;
                item.IsAvailableForRent = GetFreeQuantity(item.ItemId, item.RentalStartDate, item.RentalEndDate) >= item.Quantity;
            }
            return items;
        }
    }
}
