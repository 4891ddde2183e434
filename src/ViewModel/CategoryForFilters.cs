/*
 * A category's id and name, offered as a product-list filter.
 */
namespace CameraOnRent.ViewModel
{
    public class CategoryForFilters
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
