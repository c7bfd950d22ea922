namespace GalvaDex.Model.DHLGalvaDex
{
    /// <summary>
    /// A product an order can be sent with.
    /// </summary>
    public class OrderProduct
    {
        public int ProductID { get; set; }
        public string ProductName { get; set; }
    }
}
