/*
 * One product-list card: the item, its one-day price and its first image.
 */
namespace CameraOnRent.ViewModel
{
    public class ItemCard
    {
        public int ItemId { get; set; }
        public string ItemCode { get; set; }
        public string ImageUrl { get; set; }
        public decimal OneDayPrice { get; set; }
    }
}
