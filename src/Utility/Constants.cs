namespace CameraOnRent.Utility
{
    public static class Constants
    {
        public enum RentalShippingType
        {
            StorePickup = 0,
            Delivery = 1
        }

        // Added to an order delivered rather than picked up, before the tax.
        public const decimal DeliveryCharge = 200;
    }
}
