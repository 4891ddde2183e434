// Stand-in for the payment step of Razorpay's checkout, a billing service that no machine here can reach:
// checkout.js beside this file posts the order id here and gets a fresh payment id signed with the
// RazorPaySecret setting. It takes no card, so the payment stays unpaid (RazorpayClient.FetchPayment).
using System;
using System.Configuration;
using System.Web.Mvc;
using Razorpay.Api;

namespace CameraOnRent.Controllers
{
    public class RazorpayCheckoutController : Controller
    {
        [HttpPost]
        public ActionResult Pay(string order_id)
        {
            var paymentId = "pay_" + Guid.NewGuid().ToString("N").Substring(0, 14);
            return Json(new
            {
                razorpay_payment_id = paymentId,
                razorpay_order_id = order_id,
                razorpay_signature = RazorpayClient.PaymentSignature(ConfigurationManager.AppSettings["RazorPaySecret"], order_id, paymentId)
            });
        }
    }
}
