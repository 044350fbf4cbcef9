/*
 * Extends Product with a quantity and the date it was last purchased.
 */
using System;

namespace App.BO
{
    public class FavouriteProduct : Product
    {
        public int Quantity { get; set; }
        public DateTime LastPurchasedDate { get; set; }
    }
}
