/*
 * Reports whether the tenant is active, and the authenticated Windows user with that user's
 * domain.
 */
namespace MiroTro.App.Base.Dto;
public class AllowedStateResultDto
{
    public bool IsTenantActive { get; set; }

    public string? AuthenticatedWindowsUser { get; set; }
    public string AuthenticatedWindowsUserDomain { get; set; }
}
