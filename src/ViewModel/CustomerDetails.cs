/*
 * An active customer's details; GenerateOrder passes the name, email and phone to the payment
 * form.
 */
namespace CameraOnRent.ViewModel
{
    public class CustomerDetails
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string StateName { get; set; }
        public bool IsVerified { get; set; }
    }
}
