using System;
using System.ComponentModel;

namespace App.BO
{
    /// <summary>
    /// One star rating with its reviewer and text; Rating is a whole number while Product.Rating is
    /// a float average.
    /// </summary>
    public class DORBENORReview
    {
        public long ProductStarRatingId { get; set; }
        public string Name { get; set; }
        public int Rating { get; set; }
        public DateTime? ReviewDate { get; set; }
        public string Review { get; set; }       
    }

    /// <summary>
    /// For soring the product rating on Page load
    /// </summary>
    public enum ProductRatingSorting
    {
        /// <summary>
        /// Hightest Rated
        /// </summary>
        [Description("Highest Rating")]
        Highest = 0,
        /// <summary>
        /// Lowest Rated
        /// </summary>
        [Description("Lowest Rating")]
        Lowest = 1,
        /// <summary>
        /// By Date
        /// </summary>
        [Description("Review Date")]
        Date = 2
    }
}
