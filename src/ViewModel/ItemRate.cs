namespace CameraOnRent.ViewModel
{
    // One row of an item's rate matrix: the rate per day from this many days of rental on.
    public class ItemRate
    {
        public int Days { get; set; }
        public decimal RatePerDay { get; set; }
    }
}
