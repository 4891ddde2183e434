/*
 * Drives the checkout flow of the running site over HTTP. A fresh signed-in customer fills a cart,
 * the checkout page is read, an order is generated and a payment is verified. GenerateOrder
 * unwraps the ResponseModel, whose Data is itself a JSON string. VerifyOrder sends back fields
 * taken from that data, together with a signature that Signature builds from the site's own
 * Web.config secret. Results are checked in the returned HTML, in the JSON and in the database.
 */
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;
using static CameraOnRent.Tests.Site;

namespace CameraOnRent.Tests;

public class CheckoutTests
{
    // A customer with LEN-RF-24-70 for three days in the cart: 1000 a day, 3000 in all.
    static HttpClient CustomerWithCart(bool verified = true)
    {
        var visitor = Visitor(NewCustomer(verified), "2031-07-01T10:00", "2031-07-04T10:00");
        Post(visitor, "/Item/AddToCart", ("ItemId", "4"));
        return visitor;
    }

    /// <summary>
    /// Fails the test unless IsSuccess is true. Data arrives as a JSON string, so it is parsed a
    /// second time before its fields can be read.
    /// </summary>
    static JsonElement GenerateOrder(HttpClient visitor, int deliveryTypeId)
    {
        var answer = PostJson(visitor, "/Item/GenerateOrder", ("DeliveryTypeId", deliveryTypeId.ToString())).GetProperty("ResponseModel");
        Assert.True(answer.GetProperty("IsSuccess").GetBoolean());
        return JsonDocument.Parse(answer.GetProperty("Data").GetString()).RootElement;
    }

    static string Signature(string razorPayOrderId, string paymentId)
    {
        // The key is read from the Web.config add element whose key is RazorPaySecret. Single
        // throws if that element is missing or repeated.
        var secret = XDocument.Load(Path.Combine(SiteFolder, "Web.config"))
            .Descendants("add").Single(e => (string)e.Attribute("key") == "RazorPaySecret").Attribute("value").Value;
        // HMAC-SHA256 of razorPayOrderId, a pipe and paymentId, written as lowercase hex, so that
        // VerifyOrder can send a signature the site should accept.
        return Convert.ToHexStringLower(HMACSHA256.HashData(Encoding.UTF8.GetBytes(secret), Encoding.UTF8.GetBytes(razorPayOrderId + "|" + paymentId)));
    }

    /// <summary>
    /// The payment id is fixed as pay_test1. The Razorpay order id is pulled from the nested
    /// RazorPayOrder JSON, and OrderId is sent as the raw text of its JSON number.
    /// </summary>
    static JsonElement VerifyOrder(HttpClient visitor, JsonElement data, string signature) =>
        PostJson(visitor, "/Item/VerifyOrder", ("PaymentID", "pay_test1"), ("RazorPayOrderID", JsonDocument.Parse(data.GetProperty("RazorPayOrder").GetString()).RootElement.GetProperty("id").GetString()),
            ("PaymentSignature", signature), ("RazorPayOrderJson", data.GetProperty("RazorPayOrderJson").GetString()), ("OrderId", data.GetProperty("OrderId").ToString())).GetProperty("ResponseModel");

    [Fact]
    public void Checkout_page_shows_the_totals_and_the_tax()
    {
        var page = Get(CustomerWithCart(), "/item/checkout");
        // Tax works out at 18 percent of the cart: 3000 × 0.18 = 540, and 3000 + 540 = 3540.
        Assert.Contains("Cart Total <span>₹3000", page);
        Assert.Contains("<span id=\"spnTax\">₹540</span>", page);
        Assert.Contains("<span id=\"spnGrandTotal\">₹3540</span>", page);
        Assert.Contains("id=\"btnProceedToPayment\"", page);
        // The address comes from the customer row that NewCustomer inserted.
        Assert.Contains("<address>1 Beach Road, Panaji , Goa , Goa</address>", page);
    }

    [Fact]
    public void Checkout_page_offers_no_payment_to_an_unverified_customer()
    {
        var page = Get(CustomerWithCart(verified: false), "/item/checkout");
        Assert.Contains("Your Account is not verified.", page);
        Assert.DoesNotContain("id=\"btnProceedToPayment\"", page);
    }

    [Fact]
    public void Order_asks_Razorpay_for_the_grand_total_in_paise()
    {
        var visitor = CustomerWithCart();
        var pickup = GenerateOrder(visitor, 0);
        // The amount is in paise: the 3540 grand total × 100 = 354000.
        Assert.Equal(354000, JsonDocument.Parse(pickup.GetProperty("RazorPayOrder").GetString()).RootElement.GetProperty("amount").GetInt64());
        Assert.Equal("Test Customer", pickup.GetProperty("Registration").GetProperty("Name").GetString());
        Assert.StartsWith("rzp_", pickup.GetProperty("RazorPay").GetProperty("Key").GetString());
        // Delivery type 1 costs 377600 − 354000 = 23600 paise (236 rupees) more than pickup type
        // 0. Each GenerateOrder call creates a separate order id.
        var delivery = GenerateOrder(visitor, 1);
        Assert.Equal(377600, JsonDocument.Parse(delivery.GetProperty("RazorPayOrder").GetString()).RootElement.GetProperty("amount").GetInt64());
        Assert.NotEqual(pickup.GetProperty("OrderId").GetInt64(), delivery.GetProperty("OrderId").GetInt64());
    }

    [Fact]
    public void Signed_payment_is_stored_with_its_unpaid_status_and_shows_the_failure_card()
    {
        var visitor = CustomerWithCart();
        var data = GenerateOrder(visitor, 0);
        var razorPayOrderId = JsonDocument.Parse(data.GetProperty("RazorPayOrder").GetString()).RootElement.GetProperty("id").GetString();
        // The signature matches, yet the row keeps status created, which the response page treats
        // as not complete.
        var answer = VerifyOrder(visitor, data, Signature(razorPayOrderId, "pay_test1"));
        Assert.True(answer.GetProperty("IsSuccess").GetBoolean());
        Assert.True(answer.GetProperty("IsRedirect").GetBoolean());
        var orderId = data.GetProperty("OrderId").GetInt64();
        Assert.Equal($"/item/PaymentResponse?OrderId={orderId}", answer.GetProperty("RedirectUrl").GetString());
        Assert.Equal("created", Sql("SELECT PaymentStatus FROM RentalOrder WHERE OrderId = @id AND PaymentId = 'pay_test1'", ("@id", orderId)));
        var page = Get(visitor, answer.GetProperty("RedirectUrl").GetString());
        Assert.Contains("Payment not Complete", page);
        Assert.Contains("Razor Transaction Id : pay_test1", page);
        // After an unpaid payment, the cart still holds the lens.
        Assert.Contains(">LEN-RF-24-70</a>", Get(visitor, "/Item/CartDataItem"));
    }

    [Fact]
    public void Payment_with_a_wrong_signature_is_refused()
    {
        var visitor = CustomerWithCart();
        // A signature that is not the HMAC is refused with a fixed error message.
        var answer = VerifyOrder(visitor, GenerateOrder(visitor, 0), "0000");
        Assert.False(answer.GetProperty("IsSuccess").GetBoolean());
        Assert.Equal("The payment could not be verified.", answer.GetProperty("ErrorMessage").GetString());
    }

    [Fact]
    public void Captured_order_shows_the_success_card()
    {
        var customer = NewCustomer();
        // The order is written straight into the database as captured with method card, so no
        // payment round trip is needed.
        var orderId = NewOrder(customer, 4, 1, "2031-07-10 10:00:00", "2031-07-11 10:00:00", "captured");
        var page = Get(Visitor(customer), $"/item/PaymentResponse?OrderId={orderId}");
        Assert.Contains("Payment Complete", page);
        Assert.Contains($"#Rent-{orderId}", page);
        Assert.Contains("Payment method : card", page);
    }
}
