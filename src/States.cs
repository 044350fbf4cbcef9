/*
 * Holds one state's code and description together with its country code.
 */
namespace App.BO
{
    public class States
    {
        public string CountryCodeString { get; set; }
        public string StateCode { get; set; }
        public string StateDescription { get; set; }
    }
}
