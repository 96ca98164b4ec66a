namespace UnitsNet
{
    /// <summary>
    ///     The kind of a quantity. The quantities of this library are not listed; each one says
    ///     <see cref="Undefined" /> and is told apart by its Info.
    /// </summary>
    public enum QuantityType
    {
        Undefined = 0,
    }
}
