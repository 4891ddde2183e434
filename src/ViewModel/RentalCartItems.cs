using System;

namespace CameraOnRent.ViewModel
{
    public class RentalCartItems
    {
        public long CartId { get; set; }
        public int ItemId { get; set; }
        public string ItemCode { get; set; }
        public string PartCode { get; set; }
        public string ImageUrl { get; set; }
        public int Quantity { get; set; }
        public DateTime RentalStartDate { get; set; }
        public DateTime RentalEndDate { get; set; }
        // The item's stock: the cart offers quantities 1..TotalQuantity.
        public int TotalQuantity { get; set; }
        // The line total: rate per day for the period's days x Quantity x days.
        public decimal Price { get; set; }
        public bool IsAvailableForRent { get; set; }
    }
}
