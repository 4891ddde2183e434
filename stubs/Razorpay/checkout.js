// Stand-in for Razorpay's checkout.js, the billing service's payment window, which no machine here can reach.
// open() takes no card: it asks the stand-in's payment step for a payment of options.order_id and hands the
// answer to options.handler, as Razorpay's checkout does once a payment is made. The payment stays unpaid.
function Razorpay(options) {
    this.open = function () {
        $.post("/RazorpayCheckout/Pay", { order_id: options.order_id }, options.handler);
    };
}
