namespace KeyRedefinition
{
    /// <summary>
    /// MainUI's binding: nothing armed yet, a key just shown, or a slot waiting for a key.
    /// </summary>
    public enum Status
    {
        none,
        display,
        binding
    }
}
