/*
 * The product page's model: the item's details and its images in order.
 */
using System.Collections.Generic;

namespace CameraOnRent.ViewModel
{
    public class DetailPageViewBinding
    {
        public ItemDetailPage ItemDetailPage { get; set; }
        public List<ProductImage> ProductImage { get; set; }
    }
}
