namespace Frame
{
    /// <summary>
    /// Marks Frame's base forms; no member is called through it.
    /// </summary>
    public interface ICommand
    {
    }
}
