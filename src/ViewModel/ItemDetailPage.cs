namespace CameraOnRent.ViewModel
{
    public class ItemDetailPage
    {
        public int ItemId { get; set; }
        public string ItemCode { get; set; }
        public string Categories { get; set; }
        public string Brand { get; set; }
        public string WebDescription { get; set; }
        public string KeyComment1 { get; set; }
        public int CategoryId { get; set; }
        public decimal OneDayPrice { get; set; }
        // Rate per day for the visitor's chosen period, and the days in it; both 0 with no period.
        public decimal Rent { get; set; }
        public int RentDay { get; set; }
    }
}
