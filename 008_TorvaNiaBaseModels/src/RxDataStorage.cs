namespace TorvaNia.Base.Models
{
    /// <summary>
    /// Holds no members yet; EditOrderItem imports it with "using static".
    /// </summary>
    public static class RxDataStorage
    {
    }
}
