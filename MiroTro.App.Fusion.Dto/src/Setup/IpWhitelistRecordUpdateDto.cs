/*
 * Reuses the whitelist record's address and description checks while overriding the schema
 * attributes of the inherited Id.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Setup
{
    public class IpWhitelistRecordUpdateDto : IpWhitelistRecordDto
    {
        [SwaggerReadOnly]
        [SwaggerNotRequired]
        public override int Id { get; set; }
    }
}
