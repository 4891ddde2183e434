// Stand-in for Razorpay's .NET client, a billing service that no package registry serves here.
// Creating an order gives a fresh order id; the payment signature check is the real HMAC-SHA256
// rule; fetching a payment always answers it as not paid (status "created"). Only what the site calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Razorpay.Api
{
    public class RazorpayClient
    {
        readonly string secret;

        public RazorpayClient(string key, string secret)
        {
            this.secret = secret;
        }

        // Attributes of the new order: the options given, with its id and status.
        public Dictionary<string, object> CreateOrder(Dictionary<string, object> options)
        {
            return new Dictionary<string, object>(options)
            {
                ["id"] = "order_" + Guid.NewGuid().ToString("N").Substring(0, 14),
                ["status"] = "created"
            };
        }

        public Dictionary<string, object> FetchPayment(string paymentId)
        {
            return new Dictionary<string, object> { ["id"] = paymentId, ["status"] = "created", ["method"] = null };
        }

        // True when the signature is the HMAC-SHA256 of "order_id|payment_id" with the key secret.
        public bool VerifyPaymentSignature(string orderId, string paymentId, string signature)
        {
            return PaymentSignature(secret, orderId, paymentId) == signature;
        }

        // The HMAC-SHA256 of "order_id|payment_id" with the key secret, in hex; the checkout stand-in signs with it too.
        internal static string PaymentSignature(string secret, string orderId, string paymentId)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret)))
                return string.Concat(hmac.ComputeHash(Encoding.UTF8.GetBytes(orderId + "|" + paymentId)).Select(b => b.ToString("x2")));
        }
    }
}
