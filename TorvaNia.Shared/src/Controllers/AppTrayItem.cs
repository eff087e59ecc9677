namespace TorvaNia.Shared.Controllers
{
    /// <summary>
    /// Where NavController.SwitchPage puts a page: Home shows it as the first page above home.
    /// </summary>
    public enum AppTrayItem
    {
        Home
    }
}
