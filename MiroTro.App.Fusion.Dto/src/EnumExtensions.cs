using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.App.Fusion.Dto.MyTeam;
using MiroTro.App.Fusion.Dto.Endpoints;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.App.Fusion.Dto.Admin.Groups;
using MiroTro.App.Fusion.Dto.Resources;

namespace MiroTro.App.Fusion.Dto
{
  /// <summary>
  /// Descending sorts are stored as negative enum values, so any member below zero counts as
  /// descending and zero or above as ascending. New members must keep this sign rule.
  /// </summary>
  public static class EnumExtensions
  {
    /// <summary>
    /// Determines if TaskViewSort is descending.
    /// </summary>
    /// <param name="sort"></param>
    /// <returns></returns>
    public static bool IsDescending(this TaskViewSort sort) => sort < 0;

    /// <summary>
    /// Determines if UserLoadViewSort is descending.
    /// </summary>
    /// <param name="sort"></param>
    /// <returns></returns>
    public static bool IsDescending(this UserLoadViewSort sort) => sort < 0;

    /// <summary>
    /// Determines if EndpointViewSort is descending.
    /// </summary>
    /// <param name="sort"></param>
    /// <returns></returns>
    public static bool IsDescending(this EndpointViewSort sort) => sort < 0;

    /// <summary>
    /// Determines if ProjectViewSort is descending.
    /// </summary>
    /// <param name="sort"></param>
    /// <returns></returns>
    public static bool IsDescending(this ProjectViewSort sort) => sort < 0;

    /// <summary>
    /// Determines if UserAdminViewSort is descending.
    /// </summary>
    /// <param name="sort"></param>
    /// <returns></returns>
    public static bool IsDescending(this UserAdminViewSort sort) => sort < 0;

    /// <summary>
    /// Determines if GroupViewSort is descending.
    /// </summary>
    /// <param name="sort"></param>
    /// <returns></returns>
    public static bool IsDescending(this GroupViewSort sort) => sort < 0;

    /// <summary>
    /// Determines if ResourceViewSort is descending.
    /// </summary>
    /// <param name="sort"></param>
    /// <returns></returns>
    public static bool IsDescending(this ResourceViewSort sort) => sort < 0;
  }
}
