using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WELTALOR.Models
{
    public interface Iproduct
    {
        void save(Product p, string c, string b, string f);
        void delete(int id);
        Product edit(int id);
        void updateConfirm(Product p,string c,string br);
        List<Product> getList(int range);

        }

    /// <summary>
    /// Every method opens its own context, so a returned Product is not tracked by any later
    /// context.
    /// </summary>
    public class productRepo:Iproduct
    {

        public void save(Product p, string c, string b,string f)
        {
            EStoreDBEntities db = new EStoreDBEntities();
            // First throws when no category or brand has that exact name, and then nothing is
            // saved.
            Category ct = db.Categories.First(x => x.Name == c);
            Brand br = db.Brands.First(x => x.Name == b);
            p.Cid = ct.Id;
            p.Bid = br.Id;
            p.Image = f;
            db.Products.Add(p);
            db.SaveChanges();
        }

        public void delete(int id)
        {
            EStoreDBEntities db = new EStoreDBEntities();
            Product p = db.Products.First(x => x.Id == id);
            db.Products.Remove(p);
            db.SaveChanges();
        }
        public Product edit(int id)
        {
            EStoreDBEntities db = new EStoreDBEntities();
            Product p = db.Products.First(x => x.Id == id);
            return p;

        }

        public void updateConfirm(Product p1, string c,string b)
 
        {
            EStoreDBEntities db = new EStoreDBEntities();
            // Only category, brand, title, specification and price are copied; the stored image is
            // kept.
            Product p = db.Products.First(x => x.Id == p1.Id);
            Category ct = db.Categories.First(x => x.Name == c);
            Brand br = db.Brands.First(x => x.Name == b);
            p.Cid = ct.Id;
            p.Bid = br.Id;
            p.Title = p1.Title;
            p.Specification = p1.Specification;
            p.Price = p1.Price;
            db.SaveChanges();
        }

        public List<Product> getList(int range)
        {
            EStoreDBEntities db = new EStoreDBEntities();
            List<Product> li = new List<Product>();
            List<Product> ls = db.Products.ToList();
            foreach (Product p in ls)
            {
                // Price is text; "25,999/-" loses its commas, then the trailing '-', then the
                // trailing '/', leaving "25999".
                string price = p.Price; price =  price.Replace(",", ""); price = price.TrimEnd('-');
                price = price.TrimEnd('/');
                    // int.Parse throws on any other leftover text, which fails the whole list.
                    int value = int.Parse(price);
                    // Inclusive bound: a range of 25999 keeps a product priced 25999.
                    if (value < range || value == range)
                    {
                        li.Add(p);
                    }


            }
            return li;

        }




    }

}
