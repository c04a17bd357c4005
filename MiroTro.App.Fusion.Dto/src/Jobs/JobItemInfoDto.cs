/*
 * Item that a job acts on; its shape comes entirely from KeyEntityDto.
 */
namespace MiroTro.App.Fusion.Dto.Jobs
{
    public class JobItemInfoDto : KeyEntityDto 
    { }
}
