/*
 * Holds one product record. Price and Image are plain strings, so no number or format is checked
 * here.
 */
namespace WELTALOR.Models
{
    public class Product
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Specification { get; set; }
        public string Price { get; set; }
        public string Image { get; set; }
        public int Cid { get; set; }
        public int Bid { get; set; }
    }
}
