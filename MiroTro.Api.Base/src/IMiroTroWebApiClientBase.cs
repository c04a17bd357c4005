/*
 * Declares a disposable client for asynchronous availability, session, permission and logout
 * calls.
 */
using System;
using System.Threading.Tasks;
using MiroTro.App.Base.Dto;

namespace MiroTro.Api.Base
{
    public interface IMiroTroWebApiClientBase : IDisposable
    {
        Task<AllowedStateResultDto> IsAllowed();

        Task<bool> IsAvailable();

        Task<bool> IsSessionValid();

        Task Logout();
    }
}
