/*
 * Serves the rental site's catalogue, cart and checkout, as pages, partial views and JSON. The
 * visitor's rental period comes from two cookies, and the customer id comes from the Forms sign-in
 * name. AddToCart writes Cart rows keyed by customer, item and period. HelperClass.GetCartItems
 * prices those rows and checks them against free stock. GenerateOrder copies the available lines
 * into RentalOrder and RentalOrderItem, then opens a Razorpay order for the grand total. The
 * client must then call VerifyOrder with the ids it was given, which records the payment status
 * and empties the cart only once paid, before PaymentResponse can show the outcome.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using CameraOnRent.Utility;
using CameraOnRent.ViewModel;
using Dapper;
using Razorpay.Api;
using static CameraOnRent.Helper.HelperClass;

namespace CameraOnRent.Controllers
{
    public class ItemController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult CategoryForFilter()
        {
            // CategoryId is aliased to Id so that Dapper, which maps by column name, fills
            // CategoryForFilters.Id.
            return PartialView(Query<CategoryForFilters>("SELECT CategoryId AS Id, Name FROM Category"));
        }

        public ActionResult BrandForFilter()
        {
            return PartialView(Query<Brand>("SELECT BrandId AS Id, Name FROM Brand"));
        }

        /// <summary>
        /// Shows the item detail page. RentDay and Rent are filled only when the cookies hold a
        /// valid period; otherwise both stay 0.
        /// </summary>
        public ActionResult Product(int id)
        {
            // The inner joins also drop an item whose category or brand row is missing, so such an
            // item gets a 404 as well.
            var item = Query<ItemDetailPage>(@"SELECT i.ItemId, i.ItemCode, c.Name AS Categories, b.Name AS Brand, i.WebDescription, i.KeyComment1, i.CategoryId, i.OneDayPrice
                FROM Item i JOIN Category c ON c.CategoryId = i.CategoryId JOIN Brand b ON b.BrandId = i.BrandId WHERE i.ItemId = @id", new { id }).FirstOrDefault();
            if (item == null)
                return HttpNotFound();
            if (TryGetRentalPeriod(out var start, out var end))
            {
                // Pickup 2031-06-01T10:00 and return 2031-06-04T10:00 give 3 days, so the rate
                // comes from the matrix row with the largest Days not above 3.
                item.RentDay = RentalDays(start, end);
                item.Rent = GetRatePerDay(id, item.RentDay);
            }
            // The images are ordered by ItemImageId, the same order the card and cart queries use
            // to pick an item's first image.
            var images = Query<ProductImage>("SELECT ImageUrl, ImageName FROM ItemImage WHERE ItemId = @id ORDER BY ItemImageId", new { id });
            return View(new DetailPageViewBinding { ItemDetailPage = item, ProductImage = images });
        }

        /// <summary>
        /// Can only be rendered from a view, not requested by URL. The rows come out shortest
        /// rental first.
        /// </summary>
        [ChildActionOnly]
        public ActionResult RentalMatrix(int ItemId)
        {
            return PartialView(Query<ItemRate>("SELECT Days, RatePerDay FROM ItemRate WHERE ItemId = @ItemId ORDER BY Days", new { ItemId }));
        }

        // The item cards of the given categories and brands (all when none is given), nearest
        // one-day price to DayPrice first.
        public ActionResult ProductListByCategory(int[] CategoryId, int[] BrandId, decimal? DayPrice)
        {
            // A missing filter becomes a true flag plus an empty array, so Dapper still has a list
            // to expand. An empty but non-null array, by contrast, matches no item. When DayPrice
            // is null, ABS gives NULL for every row, so ItemCode alone sets the order. With
            // DayPrice 1000, an item at 900 (gap 100) comes before one at 1200 (gap 200).
            return PartialView(Query<ItemCard>(@"SELECT i.ItemId, i.ItemCode, i.OneDayPrice, (SELECT ImageUrl FROM ItemImage WHERE ItemId = i.ItemId ORDER BY ItemImageId LIMIT 1) AS ImageUrl
                FROM Item i WHERE (@AllCategories OR i.CategoryId IN @CategoryId) AND (@AllBrands OR i.BrandId IN @BrandId)
                ORDER BY ABS(i.OneDayPrice - @DayPrice), i.ItemCode",
                new { AllCategories = CategoryId == null, CategoryId = CategoryId ?? new int[0], AllBrands = BrandId == null, BrandId = BrandId ?? new int[0], DayPrice }));
        }

        // The item's free quantity on each day from StartDate (today when none is given) to the end of its month.
        public ActionResult GetItemAvailabilityForCalendarByItemId(int ItemId, DateTime? StartDate)
        {
            // The time is dropped, so every day runs from midnight to the next midnight.
            var day = (StartDate ?? DateTime.Today).Date;
            var data = new List<object>();
            // Steps one day at a time until the month changes, running one stock query per day: a
            // start of June 28 gives 28, 29 and 30. A paid rental from 06-03 10:00 to 06-06 10:00
            // overlaps days 3 to 6, because it ends after 06-06 00:00.
            for (var month = day.Month; day.Month == month; day = day.AddDays(1))
                data.Add(new { Date = day, Quantity = GetFreeQuantity(ItemId, day, day.AddDays(1)) });
            // AllowGet is needed because MVC refuses to send JSON on a GET request otherwise.
            return Json(new { IsSuccess = true, data }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Has no [Authorize], so a guest gets a JSON error message instead of a redirect to
        /// sign-in.
        /// </summary>
        [HttpPost]
        public ActionResult AddToCart(int ItemId)
        {
            var customerId = CurrentCustomerId();
            if (customerId == null)
                return Answer(new { IsSuccess = false, ErrorMessage = "Please sign in to rent." });
            if (!TryGetRentalPeriod(out var start, out var end))
                return Answer(new { IsSuccess = false, ErrorMessage = "Please choose the pickup and return dates first." });
            var line = new { customerId, ItemId, start, end };
            // Adding the same item for the same period again only raises that line's quantity, so
            // the cart keeps one line. Any other period gets a new line.
            if (ExecuteCommand("UPDATE Cart SET Quantity = Quantity + 1 WHERE CustomerId = @customerId AND ItemId = @ItemId AND RentalStartDate = @start AND RentalEndDate = @end", line) == 0)
                ExecuteCommand("INSERT INTO Cart (CustomerId, ItemId, Quantity, RentalStartDate, RentalEndDate) VALUES (@customerId, @ItemId, 1, @start, @end)", line);
            return Answer(new { IsSuccess = true, SuccessMessage = "Added to the cart." });
        }

        public ActionResult CartItem()
        {
            var customerId = CurrentCustomerId();
            // A guest sees an empty header cart rather than being sent to sign in.
            return PartialView(customerId == null ? new List<RentalCartItems>() : GetCartItems(customerId.Value));
        }

        [Authorize]
        public ActionResult CartDetailPage()
        {
            return View();
        }

        [Authorize]
        public ActionResult CartDataItem()
        {
            // [Authorize] ensures a signed-in user, so CurrentCustomerId has a value here.
            return PartialView(GetCartItems(CurrentCustomerId().Value));
        }

        [Authorize, HttpPost]
        public ActionResult UpdateQuantity(int ItemId, int Quantity)
        {
            // Matches by item, not by CartId, so every one of this customer's lines for the item,
            // across all periods, gets the new quantity.
            ExecuteCommand("UPDATE Cart SET Quantity = @Quantity WHERE CustomerId = @customerId AND ItemId = @ItemId", new { Quantity, customerId = CurrentCustomerId(), ItemId });
            return Answer(new { IsSuccess = true });
        }

        [Authorize, HttpPost]
        public ActionResult RemoveCartItem(long CartId)
        {
            // The CustomerId condition limits the delete to the caller's own lines. Another
            // customer's CartId deletes nothing but still answers success.
            ExecuteCommand("DELETE FROM Cart WHERE CartId = @CartId AND CustomerId = @customerId", new { CartId, customerId = CurrentCustomerId() });
            return Answer(new { IsSuccess = true });
        }

        [Authorize]
        public ActionResult Checkout()
        {
            var customerId = CurrentCustomerId().Value;
            ViewBag.UserId = customerId;
            return View(GetCartItems(customerId));
        }

        // Makes an order from the cart's available lines and a Razorpay order for its grand total.
        [Authorize, HttpPost]
        public ActionResult GenerateOrder(int DeliveryTypeId)
        {
            var customerId = CurrentCustomerId().Value;
            // Lines beyond free stock are left out of the order but stay in the cart.
            var lines = GetCartItems(customerId).Where(p => p.IsAvailableForRent).ToList();
            if (!lines.Any())
                return Answer(new { IsSuccess = false, ErrorMessage = "No item in the cart is available for rent." });
            var total = lines.Sum(p => p.Price);
            // Any DeliveryTypeId other than StorePickup is charged. Example: lines worth 3000
            // delivered give tax round(3200 × 0.18, 2) = 576 and a grand total of 3776. The same
            // lines picked up give 540 and 3540.
            var deliveryCharge = DeliveryTypeId == (int)Constants.RentalShippingType.StorePickup ? 0 : Constants.DeliveryCharge;
            var tax = CalculateGST(total + deliveryCharge);
            var grandTotal = total + deliveryCharge + tax;
            long orderId;
            // The order and its lines commit together. If the commit is never reached, disposing
            // the transaction rolls both back.
            using (var db = OpenConnection())
            using (var transaction = db.BeginTransaction())
            {
                // last_insert_rowid() is read on the same connection, so it yields the new order's
                // id.
                orderId = db.ExecuteScalar<long>(@"INSERT INTO RentalOrder (CustomerId, OrderDate, DeliveryTypeId, DeliveryCharge, Total, Tax, GrandTotal)
                    VALUES (@customerId, @now, @DeliveryTypeId, @deliveryCharge, @total, @tax, @grandTotal); SELECT last_insert_rowid();",
                    new { customerId, now = DateTime.Now, DeliveryTypeId, deliveryCharge, total, tax, grandTotal }, transaction);
                // Dapper runs this insert once for each element of the sequence.
                db.Execute(@"INSERT INTO RentalOrderItem (OrderId, ItemId, Quantity, RentalStartDate, RentalEndDate, Price)
                    VALUES (@orderId, @ItemId, @Quantity, @RentalStartDate, @RentalEndDate, @Price)",
                    lines.Select(p => new { orderId, p.ItemId, p.Quantity, p.RentalStartDate, p.RentalEndDate, p.Price }), transaction);
                transaction.Commit();
            }
            // The amount is in paise, so 3776 becomes 377600. If this call throws, the committed
            // order is left without a RazorPayOrderId.
            var razorPayOrder = Razorpay().CreateOrder(new Dictionary<string, object>
            {
                ["amount"] = (long)Math.Round(grandTotal * 100),
                ["currency"] = "INR",
                ["receipt"] = orderId.ToString()
            });
            ExecuteCommand("UPDATE RentalOrder SET RazorPayOrderId = @id WHERE OrderId = @orderId", new { id = razorPayOrder["id"], orderId });
            var json = new JavaScriptSerializer();
            var razorPayOrderJson = json.Serialize(razorPayOrder);
            var customer = GetCustomerActiveDetails(customerId);
            // The data is serialized into a JSON string, so RazorPayOrder and RazorPayOrderJson
            // reach the client as JSON text nested inside it.
            var data = json.Serialize(new
            {
                RazorPayOrder = razorPayOrderJson,
                RazorPay = new { Key = ConfigurationManager.AppSettings["RazorPayKey"] },
                RazorPayOrderJson = razorPayOrderJson,
                OrderId = orderId,
                Registration = new { customer.Name, customer.Email, Contact = customer.Phone }
            });
            return Answer(new { IsSuccess = true, Data = data });
        }

        // Checks the payment's signature, stores its status on the order and empties the cart once paid.
        [Authorize, HttpPost]
        public ActionResult VerifyOrder(string PaymentID, string RazorPayOrderID, string PaymentSignature, long OrderId)
        {
            var razorpay = Razorpay();
            // The signature is checked first, so nothing is written when it does not match.
            if (!razorpay.VerifyPaymentSignature(RazorPayOrderID, PaymentID, PaymentSignature))
                return Answer(new { IsSuccess = false, ErrorMessage = "The payment could not be verified." });
            // The status is taken from the gateway, not from the client.
            var payment = razorpay.FetchPayment(PaymentID);
            var customerId = CurrentCustomerId();
            ExecuteCommand("UPDATE RentalOrder SET PaymentId = @PaymentID, PaymentStatus = @status, PaymentMethod = @method WHERE OrderId = @OrderId AND CustomerId = @customerId",
                new { PaymentID, status = payment["status"], method = payment["method"], OrderId, customerId });
            // The cart is emptied only for an authorized or captured payment; any other status
            // keeps the cart, so the customer can try again.
            if (PaidStatuses.Contains((string)payment["status"]))
                ExecuteCommand("DELETE FROM Cart WHERE CustomerId = @customerId", new { customerId });
            // The redirect is sent whatever the payment status turned out to be.
            return Answer(new { IsSuccess = true, IsRedirect = true, RedirectUrl = Url.Action("PaymentResponse", new { OrderId }) });
        }

        [Authorize]
        public ActionResult PaymentResponse(long OrderId)
        {
            // The column aliases match the PaymentResponse properties. Because of the customer
            // filter, someone else's order id gives a 404.
            var response = Query<ViewModel.PaymentResponse>(@"SELECT OrderId, GrandTotal AS Amount, PaymentStatus AS Status, PaymentMethod AS Method, PaymentId AS PaymentGatewayResponseID
                FROM RentalOrder WHERE OrderId = @OrderId AND CustomerId = @customerId", new { OrderId, customerId = CurrentCustomerId() }).FirstOrDefault();
            if (response == null)
                return HttpNotFound();
            return View(response);
        }

        static RazorpayClient Razorpay()
        {
            // Builds a new client from the appSettings keys on every call.
            return new RazorpayClient(ConfigurationManager.AppSettings["RazorPayKey"], ConfigurationManager.AppSettings["RazorPaySecret"]);
        }

        /// <summary>
        /// Wraps every answer in ResponseModel, the shape the client and tests read. It keeps MVC's
        /// default of denying GET, and only POST actions use it.
        /// </summary>
        JsonResult Answer(object responseModel)
        {
            return Json(new { ResponseModel = responseModel });
        }

        // The signed-in customer (the sign-in names the customer by id), or null for nobody.
        long? CurrentCustomerId()
        {
            // long.Parse throws when the sign-in name is not a number.
            return User.Identity.IsAuthenticated ? long.Parse(User.Identity.Name) : (long?)null;
        }

        // The visitor's chosen rental period, kept by the date bar in two cookies; one of at least a day.
        bool TryGetRentalPeriod(out DateTime start, out DateTime end)
        {
            // end must be assigned before the short-circuit, because the second TryParse is
            // skipped when the first one fails.
            end = default(DateTime);
            // The invariant culture parses cookie values such as 2031-06-01T10:00. A return 23
            // hours after pickup gives 0 whole days and is refused.
            return DateTime.TryParse(Request.Cookies["PickupDate"]?.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out start)
                && DateTime.TryParse(Request.Cookies["ReturnDate"]?.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out end)
                && RentalDays(start, end) >= 1;
        }
    }
}
