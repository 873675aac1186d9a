namespace DnD4e
{
    /// <summary>
    /// A power of a character. Xml serializable.
    /// </summary>
    public class Power
    {
    }
}
