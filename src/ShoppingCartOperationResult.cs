/*
 * Reports the outcome of a cart operation; the constructor sets the two required values and leaves
 * the segment and workflow strings null.
 */
namespace App.BO
{
    public class ShoppingCartOperationResult
    {
        public bool IsAdded { get; set; }
        public string WebShoppingCartItemId { get; set; }
        public string SegmentQualifier1 { get; set; }
        public string SegmentQualifier2 { get; set; }
        public string WorkflowID { get; set; }
        public string WorkflowName { get; set; }

        /// <summary>
        /// Parameters share the property names, so this. is needed to reach the properties.
        /// </summary>
        public ShoppingCartOperationResult(bool IsAdded, string WebShoppingCartItemId)
        {
            this.IsAdded = IsAdded;
            this.WebShoppingCartItemId = WebShoppingCartItemId;
        }

    }
}
