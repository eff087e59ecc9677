/*
 * Reset kinds are numbered from 1, so a default of 0 matches none of them.
 */
namespace TorvaNia.Base.Models.AccountModels
{
    public enum ResetAccountType
    {
        LoginRadius = 1,
        Synolin = 2,
        Prilalio = 3
    }
}
