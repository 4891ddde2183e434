/*
 * One image of an item for the product page.
 */
namespace CameraOnRent.ViewModel
{
    public class ProductImage
    {
        public string ImageUrl { get; set; }
        public string ImageName { get; set; }
    }
}
