/*
 * Checks small extension methods on filter arrays, sort values, hashing, login results, tenant
 * types, API key notices and project load flags.
 */
using MiroTro.App.Base.Dto.Auth;
using MiroTro.App.Fusion.Api.Extensions;
using MiroTro.App.Fusion.Dto;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.Data.Model.Common.Auth;
using MiroTro.Data.Model.Common.Extensions;
using MiroTro.Data.Model.Common.Filters;
using MiroTro.Data.Model.Common.Host;
using MiroTro.Data.Model.Common.Projects;
using MiroTro.Extensions;
using Xunit;

namespace MiroTro.Tests
{
    public class HelperTests
    {
        [Fact]
        public void FilterChecks()
        {
            // An array that holds FilterOptionNone among other ids counts as asking for none.
            Assert.True(new[] { 5, FilterConstants.FilterOptionNone }.HasFilterOptionNone());
            // A null array gives false instead of throwing.
            Assert.False(((int[])null).HasFilterOptionNone());
            // The string form still matches after upper-casing, so that comparison ignores case.
            Assert.True(new[] { FilterConstants.FilterStringOptionNone.ToUpperInvariant() }.HasFilterOptionNone());
            // 0 counts as a filter id, while -1 and -2 do not.
            Assert.True(new[] { -2, 0 }.HasFilterIds());
            Assert.False(new[] { -2, -1 }.HasFilterIds());
        }

        [Fact]
        public void SortDirectionFollowsTheSign()
        {
            Assert.True(TaskViewSort.TaskStateDesc.IsDescending());
            Assert.False(TaskViewSort.TaskState.IsDescending());
        }

        [Fact]
        public void Md5HashIsLowerCaseHex()
        {
            // The MD5 of "hello" is written as 32 lower-case hex digits.
            Assert.Equal("5d41402abc4b2a76b9719d911017c592", "hello".GetMD5Hash());
        }

        [Fact]
        public void LoginResultTenantTypeAndApiKeyNotice()
        {
            Assert.True(LoginResultType.Success.IsSuccess());
            Assert.False(LoginResultType.InternalServerError.IsSuccess());
            Assert.True(TenantType.Internal.CanRestoreDatabase());
            Assert.False(TenantType.Paid.CanRestoreDatabase());
            // ToDays gives the number of days that the notice stands for.
            Assert.Equal(21, FusionApiKeyNoticeType.ExpiresInDays21.ToDays());
        }

        [Fact]
        public void ProjectLoadFlagsCanBeAskedForAlone()
        {
            // ProjectDetails neither includes the CheckInUser bit nor equals Project combined with
            // CheckInUser, so each flag can be asked for alone.
            Assert.False(LoadProjectsData.ProjectDetails.HasFlag(LoadProjectsData.CheckInUser));
            Assert.NotEqual(LoadProjectsData.ProjectDetails, LoadProjectsData.Project | LoadProjectsData.CheckInUser);
        }
    }
}
