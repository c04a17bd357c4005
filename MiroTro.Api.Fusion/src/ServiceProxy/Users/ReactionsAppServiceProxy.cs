/*
 * Creates a reaction by posting a ReactionPostDto to Root, and deletes one by sending DELETE to
 * {Root}/{reactionId}.
 */
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Fusion.Api.Reactions;
using MiroTro.App.Fusion.Dto;

namespace MiroTro.Api.Fusion.ServiceProxy.Users
{
    public class ReactionsAppServiceProxy : IReactionAppService
    {
        private readonly IWebApiClient _client;

        /// <summary>
        /// Root is private here, unlike the public Root of the other proxies, so the path is
        /// visible only inside this class.
        /// </summary>
        private static string Root { get; } = "api/v1/reactions";

        public ReactionsAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }

        public Task<ReactionDto> CreateReaction(ReactionPostDto request)
        {
            return _client.Send<ReactionDto>(HttpMethodType.Post, Root, request);
        }

        public Task DeleteReaction(int reactionId)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/{reactionId}");
        }
    }
}
