/*
 * Declares the contract for creating a reaction from a ReactionPostDto and deleting one by its
 * integer id.
 */
using System.Threading.Tasks;
using MiroTro.App.Base.Api;
using MiroTro.App.Fusion.Dto;

namespace MiroTro.App.Fusion.Api.Reactions
{
    public interface IReactionAppService : IApplicationService
    {
        Task<ReactionDto> CreateReaction(ReactionPostDto request);
        Task DeleteReaction(int reactionId);
    }
}
