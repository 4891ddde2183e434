/*
 * A brand's id and name, offered as a product-list filter.
 */
namespace CameraOnRent.ViewModel
{
    public class Brand
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
