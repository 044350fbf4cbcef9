/*
 * Holds a session token and customer details; even IsMember is stored as a string.
 */
namespace App.BO
{
    public class SessionInfo
    {
        public string Token { get; set; }
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string IsMember { get; set; }
        public string Email { get; set; }
    }
}
