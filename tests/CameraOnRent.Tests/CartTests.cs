/*
 * Drives the running site over HTTP to check the cart end to end. The tests cover sign-in refusal
 * and the redirect to login, adding under a chosen rental period, how the header cart and the cart
 * page show a line, changing the quantity, removing a line, refusals for guests and for visitors
 * without a period, and a line beyond free stock.
 */
using static CameraOnRent.Tests.Site;

namespace CameraOnRent.Tests;

public class CartTests
{
    /// <summary>
    /// A three-day period, 10:00 to 10:00.
    /// </summary>
    const string Pickup = "2031-06-01T10:00", Return = "2031-06-04T10:00";

    static HttpClient CustomerWithPeriod() => Visitor(NewCustomer(), Pickup, Return);

    /// <summary>
    /// Fails the test unless the JSON answer's ResponseModel reports success.
    /// </summary>
    static void AddToCart(HttpClient visitor, long itemId) =>
        Assert.True(PostJson(visitor, "/Item/AddToCart", ("ItemId", itemId.ToString())).GetProperty("ResponseModel").GetProperty("IsSuccess").GetBoolean());

    [Fact]
    public void Sign_in_refuses_an_email_that_no_customer_has_and_the_cart_page_sends_there()
    {
        var visitor = Visitor();
        Assert.Equal("No customer has this email.", Post(visitor, "/Account/Login", ("Email", "nobody@example.com")).Content.ReadAsStringAsync().Result);
        var cartPage = visitor.GetAsync("/item/CartDetailPage").Result;
        // The client follows the redirect from the [Authorize] page, so the final request is the
        // login page.
        Assert.Equal("/Account/Login", cartPage.RequestMessage.RequestUri.AbsolutePath);
    }

    [Fact]
    public void Added_item_shows_in_the_header_cart_and_on_the_cart_page()
    {
        var visitor = CustomerWithPeriod();
        AddToCart(visitor, 4);
        AddToCart(visitor, 4);
        var header = Get(visitor, "/Item/CartItem");
        // Two adds for the same period merge into one line.
        Assert.Contains("<span class=\"count\">1</span>", header);
        // 6000 is rate 1000 × quantity 2 × 3 days, matching the ₹1000 rate shown on the cart page.
        Assert.Contains("</i>6000</span>", header);
        Assert.Contains("Qty: 2", header);
        var page = Get(visitor, "/item/CartDetailPage");
        Assert.Contains("<div id=\"dvCartDataAfterLoad\">", page);
        Assert.Contains("Pickup on 01-Jun-31 10:00 AM -  Returned on 04-Jun-31 10:00 AM", page);
        Assert.Contains(">LEN-RF-24-70</a>", page);
        Assert.Contains("<option selected value=\"2\">2</option>", page);
        Assert.Contains("<td><span>₹1000</span></td>", page);
        Assert.Contains("Grand Total <span>₹6000", page);
        Assert.Contains("href=\"/item/checkout\"", page);
    }

    [Fact]
    public void Changing_the_quantity_changes_the_price()
    {
        var visitor = CustomerWithPeriod();
        AddToCart(visitor, 4);
        // One unit gives 1000 × 1 × 3 = 3000; quantity 2 doubles it to 6000.
        Assert.Contains("Grand Total <span>₹3000", Get(visitor, "/Item/CartDataItem"));
        Post(visitor, "/Item/UpdateQuantity", ("ItemId", "4"), ("Quantity", "2"));
        Assert.Contains("Grand Total <span>₹6000", Get(visitor, "/Item/CartDataItem"));
    }

    [Fact]
    public void Removed_line_leaves_the_cart()
    {
        var visitor = CustomerWithPeriod();
        AddToCart(visitor, 4);
        var page = Get(visitor, "/Item/CartDataItem");
        // The CartId is taken from the RemoveItem('4','…') call in the page markup.
        var cartId = page.Split("RemoveItem('4','")[1].Split('\'')[0];
        Post(visitor, "/Item/RemoveCartItem", ("CartId", cartId));
        Assert.Contains("No Data Found", Get(visitor, "/Item/CartDataItem"));
        Assert.DoesNotContain("offcanvas-cart-item", Get(visitor, "/Item/CartItem"));
    }

    [Fact]
    public void Adding_needs_a_signed_in_customer_and_a_period()
    {
        // A visitor with a period but no customer, then a customer with no period.
        var nobody = PostJson(Visitor(pickup: Pickup, ret: Return), "/Item/AddToCart", ("ItemId", "4")).GetProperty("ResponseModel");
        Assert.False(nobody.GetProperty("IsSuccess").GetBoolean());
        Assert.Equal("Please sign in to rent.", nobody.GetProperty("ErrorMessage").GetString());
        var noPeriod = PostJson(Visitor(NewCustomer()), "/Item/AddToCart", ("ItemId", "4")).GetProperty("ResponseModel");
        Assert.False(noPeriod.GetProperty("IsSuccess").GetBoolean());
        Assert.Equal("Please choose the pickup and return dates first.", noPeriod.GetProperty("ErrorMessage").GetString());
    }

    [Fact]
    public void Line_beyond_the_free_stock_is_listed_as_not_available()
    {
        var itemId = NewItem(stock: 2);
        // A paid ("authorized") order holds 1 of the 2 units from 06-03 to 06-06, which overlaps
        // the cart's 06-01 to 06-04 period, leaving 1 free.
        NewOrder(NewCustomer(), itemId, 1, "2031-06-03 10:00:00", "2031-06-06 10:00:00", "authorized");
        var visitor = CustomerWithPeriod();
        AddToCart(visitor, itemId);
        Assert.Contains("Grand Total <span>₹300", Get(visitor, "/Item/CartDataItem"));
        // Quantity 2 now exceeds the 1 free unit, so the line is marked unavailable, its price is
        // masked, and no grand total is shown.
        AddToCart(visitor, itemId);
        var page = Get(visitor, "/Item/CartDataItem");
        Assert.Contains("Not - Available from", page);
        Assert.Contains("<td><span>₹XXX</span></td>", page);
        Assert.DoesNotContain("Grand Total", page);
    }
}
