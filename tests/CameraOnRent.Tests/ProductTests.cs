/*
 * Checks the product page, its pricing for a rental period, its related items and the availability
 * data, reading the running site as an anonymous visitor. The rental period is given through the
 * date cookies that Visitor sets. Availability returns JSON whose dates take the /Date(ms)/ form,
 * so Milliseconds and QuantityOn turn a DateTime into that text to find one day's quantity. One
 * test opens the page in Chromium through Playwright to check the calendar's month switch. The
 * last test seeds its own item and orders straight into the database.
 */
using System.Globalization;
using System.Net;
using System.Text.Json;
using Microsoft.Playwright;
using static CameraOnRent.Tests.Site;

namespace CameraOnRent.Tests;

public class ProductTests
{
    /// <summary>
    /// Milliseconds since the Unix epoch, treating the day as UTC: 1970-01-02 gives 86400000.
    /// </summary>
    static long Milliseconds(DateTime day) => (long)(day - DateTime.UnixEpoch).TotalMilliseconds;

    /// <summary>
    /// A null startDate leaves StartDate empty in the query, and the site then starts from today.
    /// </summary>
    static JsonElement Availability(long itemId, string startDate = null) =>
        JsonDocument.Parse(Get(Visitor(), $"/Item/GetItemAvailabilityForCalendarByItemId?ItemId={itemId}&StartDate={startDate}")).RootElement;

    /// <summary>
    /// Single throws unless exactly one entry carries that day's date.
    /// </summary>
    static int QuantityOn(JsonElement availability, DateTime day) =>
        availability.GetProperty("data").EnumerateArray().Single(d => d.GetProperty("Date").GetString() == $"/Date({Milliseconds(day)})/").GetProperty("Quantity").GetInt32();

    [Fact]
    public void Product_page_shows_the_item_and_its_one_day_price_with_no_period()
    {
        var html = Get(Visitor(), "/product/1");
        Assert.Contains("<h2 class=\"title\">CAM-EOS-R5<br /></h2>", html);
        Assert.Contains("<img src=\"/assets/images/no-data.gif\" alt=\"Canon EOS R5 front\">", html);
        Assert.Contains("<img src=\"/assets/images/no-data.gif\" alt=\"Canon EOS R5 back\">", html);
        // Without period cookies, the page prices one day at the item's one-day price of 2500.
        Assert.Contains("2500   / (Rent For 1 Days)", html);
        Assert.Equal(HttpStatusCode.NotFound, Visitor().GetAsync("/product/999999").Result.StatusCode);
    }

    [Fact]
    public void Product_page_prices_the_chosen_period()
    {
        var html = Get(Visitor(pickup: "2031-01-10T10:00", ret: "2031-01-15T10:00"), "/product/1");
        // Five days at the 3+ rate: 5 × 2200 = 11000.
        Assert.Contains("11000   / (Rent For 5 Days)", html);
    }

    [Fact]
    public void Rate_is_the_row_for_the_longest_length_not_above_the_days()
    {
        // 3 days take the 3+ row (3 × 2200 = 6600) and 7 days take the 7+ row (7 × 1800 = 12600).
        // 2 days fall below every row, so the one-day price applies: 2 × 2500 = 5000.
        Assert.Contains("6600   / (Rent For 3 Days)", Get(Visitor(pickup: "2031-01-10T10:00", ret: "2031-01-13T10:00"), "/product/1"));
        Assert.Contains("12600   / (Rent For 7 Days)", Get(Visitor(pickup: "2031-01-10T10:00", ret: "2031-01-17T10:00"), "/product/1"));
        Assert.Contains("5000   / (Rent For 2 Days)", Get(Visitor(pickup: "2031-01-10T10:00", ret: "2031-01-12T10:00"), "/product/1"));
        // A period shorter than a day is no period: the page falls back to the one-day price.
        Assert.Contains("2500   / (Rent For 1 Days)", Get(Visitor(pickup: "2031-01-10T10:00", ret: "2031-01-11T09:00"), "/product/1"));
    }

    [Fact]
    public void Product_page_shows_the_rate_matrix_rows()
    {
        var html = Get(Visitor(), "/product/1");
        Assert.Contains("<tr><td>3+ Days</td><td>₹ 2200 / Day</td></tr>", html);
        Assert.Contains("<tr><td>7+ Days</td><td>₹ 1800 / Day</td></tr>", html);
    }

    [Fact]
    public void Related_items_are_the_category_nearest_price_first()
    {
        var html = Get(Visitor(), "/product/1");
        var related = html.Substring(html.IndexOf("Related Products"));
        // IndexOf returns -1 when a code is missing, which the next assertion rejects. The item
        // itself is listed and comes first.
        var positions = new[] { "CAM-EOS-R5", "CAM-A7-III", "CAM-Z6-II" }.Select(code => related.IndexOf($">{code}</a>")).ToArray();
        Assert.All(positions, p => Assert.True(p > 0));
        Assert.True(positions[0] < positions[1] && positions[1] < positions[2]);
        // The lens belongs to another category and is left out.
        Assert.DoesNotContain("LEN-RF-24-70", related);
    }

    [Fact]
    public void Availability_runs_from_the_given_date_or_today_to_the_end_of_its_month()
    {
        var february = Availability(1, "2031-02-10T00:00:00.000Z");
        Assert.True(february.GetProperty("IsSuccess").GetBoolean());
        var days = february.GetProperty("data").EnumerateArray().ToList();
        // Feb 10 to Feb 28 inclusive is 28 − 10 + 1 = 19 days.
        Assert.Equal(19, days.Count);
        Assert.Equal($"/Date({Milliseconds(new DateTime(2031, 2, 10))})/", days[0].GetProperty("Date").GetString());
        Assert.Equal($"/Date({Milliseconds(new DateTime(2031, 2, 28))})/", days[^1].GetProperty("Date").GetString());
        Assert.Equal(2, days[0].GetProperty("Quantity").GetInt32());

        // With no StartDate, the list begins at today.
        var first = Availability(1).GetProperty("data")[0].GetProperty("Date").GetString();
        Assert.Equal($"/Date({Milliseconds(DateTime.Today)})/", first);
    }

    // In a browser east of UTC (the shop's own India) Next moves the availability calendar on a month.
    [Fact]
    public async Task Next_in_the_availability_calendar_shows_the_next_month()
    {
        using var playwright = await Playwright.CreateAsync();
        await using var browser = await playwright.Chromium.LaunchAsync(new() { ExecutablePath = "/usr/bin/chromium", Args = new[] { "--no-sandbox" } });
        // BaseURL lets the relative paths below resolve against the site Url.
        var page = await browser.NewPageAsync(new() { TimezoneId = "Asia/Kolkata", BaseURL = Url });
        await page.GotoAsync("/product/1");
        await page.ClickAsync("button[onclick^=ViewAvailability]");
        // The title is compared with the test machine's current month in English, rendered by MMMM
        // yyyy under the invariant culture.
        await Assertions.Expect(page.Locator(".fc-toolbar-title")).ToHaveTextAsync(DateTime.Today.ToString("MMMM yyyy", CultureInfo.InvariantCulture));
        await page.ClickAsync("#nextMonth");
        await Assertions.Expect(page.Locator(".fc-toolbar-title")).ToHaveTextAsync(DateTime.Today.AddMonths(1).ToString("MMMM yyyy", CultureInfo.InvariantCulture));
    }

    [Fact]
    public void Paid_orders_lower_the_quantity_of_the_days_they_hold()
    {
        var customer = NewCustomer();
        var itemId = NewItem(stock: 3);
        // Only the captured order counts against stock; the created one is unpaid and is not
        // subtracted.
        NewOrder(customer, itemId, 2, "2031-05-10 10:00:00", "2031-05-12 10:00:00", "captured");
        NewOrder(customer, itemId, 1, "2031-05-10 10:00:00", "2031-05-12 10:00:00", "created");
        var may = Availability(itemId, "2031-05-09");
        Assert.Equal(3, QuantityOn(may, new DateTime(2031, 5, 9)));
        // Stock 3 less the 2 captured gives 1.
        Assert.Equal(1, QuantityOn(may, new DateTime(2031, 5, 10)));
        // The end day is held too, and the quantity returns to 3 on the day after.
        Assert.Equal(1, QuantityOn(may, new DateTime(2031, 5, 12)));
        Assert.Equal(3, QuantityOn(may, new DateTime(2031, 5, 13)));
    }
}
