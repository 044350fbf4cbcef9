/*
 * Groups umbrella sub-products with two option lists. SubProductOption1 and SubProductOption2 have
 * identical fields but are distinct types, so their items cannot share one list.
 */
using System.Collections.Generic;

namespace App.BO
{
    public class SubProductList
    {
        /// <summary>
        /// Each of the three lists is null until assigned.
        /// </summary>
        public List<UmbrellaSubProduct> UmbrellaSubProducts { get; set; }
        public List<SubProductOption1> SubProductOption01 { get; set; }
        public List<SubProductOption2> SubProductOption02 { get; set; }
    }

    public class SubProductOption1
    {
        public string OptionDescription { get; set; }
        public string OptionMasterListCode { get; set; }
        public string OptionMasterListDescription { get; set; }
    }

    public class SubProductOption2
    {
        public string OptionDescription { get; set; }
        public string OptionMasterListCode { get; set; }
        public string OptionMasterListDescription { get; set; }
    }
}
