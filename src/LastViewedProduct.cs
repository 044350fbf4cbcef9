/*
 * Extends Product with the date and time it was last viewed.
 */
using System;

namespace App.BO
{
    public class LastViewedProduct : Product
    {
        public DateTime LastViewedDate { get; set; }
    }
}
