/*
 * An order's payment outcome, read back from RentalOrder through column aliases for the result
 * page.
 */
namespace CameraOnRent.ViewModel
{
    public class PaymentResponse
    {
        public long OrderId { get; set; }
        public decimal Amount { get; set; }
        public string Status { get; set; }
        public string Method { get; set; }
        public string PaymentGatewayResponseID { get; set; }
    }
}
