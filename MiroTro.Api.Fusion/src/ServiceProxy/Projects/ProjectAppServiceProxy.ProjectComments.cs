/*
 * Wraps the project comment endpoints under {Root}/{projectIdOrKey}/comments: paged list, single
 * read, create, update and delete.
 */
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Comments;
using MiroTro.App.Fusion.Dto.RichTexts;

namespace MiroTro.Api.Fusion.ServiceProxy.Projects
{
    public partial class ProjectAppServiceProxy
    {
        /// <summary>
        /// Unlike the other paged reads in this class, maxResults defaults to null here rather than
        /// 10. Build() is called at the end of the chain, so query is already a string when it is
        /// joined to the path.
        /// </summary>
        public Task<PagedResultDto<CommentDto>> GetProjectComments(string projectIdOrKey, int? maxResults = null, int? skip = null, bool? sortAscending = null)
        {
            var query = QueryBuilder.Create()
                .Add("maxResults", maxResults)
                .Add("skip", skip)
                .Add("sortAscending", sortAscending)
                .Build();
            return _client.Send<PagedResultDto<CommentDto>>(HttpMethodType.Get, Root + "/" + projectIdOrKey + "/comments?" + query);
        }

        public Task<CommentDto> GetProjectComment(string projectIdOrKey, int commentId)
        {
            return _client.Send<CommentDto>(HttpMethodType.Get, $"{Root}/{projectIdOrKey}/comments/{commentId}");
        }

        /// <summary>
        /// Create posts to the collection path, while update puts to the comment's own path. Both
        /// take the same RichTextContainerUpdateDto body and return a CommentDto.
        /// </summary>
        public Task<CommentDto> CreateProjectComment(string projectIdOrKey, RichTextContainerUpdateDto request)
        {
            return _client.Send<CommentDto>(HttpMethodType.Post, Root + "/" + projectIdOrKey + "/comments", request);
        }

        public Task<CommentDto> UpdateProjectComment(string projectIdOrKey, int commentId, RichTextContainerUpdateDto request)
        {
            return _client.Send<CommentDto>(HttpMethodType.Put, $"{Root}/{projectIdOrKey}/comments/{commentId}", request);
        }

        public Task DeleteProjectComment(string projectIdOrKey, int commentId)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/{projectIdOrKey}/comments/{commentId}");
        }
    }
}
