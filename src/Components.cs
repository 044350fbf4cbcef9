namespace App.BO
{
    /// <summary>
    /// A part of a catalogue item, listed on Product.Component.
    /// </summary>
    public class Components
    {
    }
}
