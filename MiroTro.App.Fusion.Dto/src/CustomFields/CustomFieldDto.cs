/*
 * Custom field definition: name, field and data type, an optional MspField, update and all-project
 * flags, a description, a default selection value and the selection list itself. HasSelectionList
 * is marked read-only for Swagger.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.Data.Model.Common.CustomFields;
using MiroTro.Entities;
using static MiroTro.App.Base.Dto.SharedMaxStringLength;

namespace MiroTro.App.Fusion.Dto.CustomFields
{
    public class CustomFieldDto : EntityDto
    {
        /// <summary>
        /// Overrides Id so Swagger marks it neither required nor writable, letting create requests
        /// leave it out.
        /// </summary>
        [SwaggerNotRequired]
        [SwaggerReadOnly]
        public override int Id { get; set; }

        [RequiredEmpty]
        public string Name { get; set; }

        public CustomFieldType FieldType { get; set; }
        public CustomFieldDataType DataType { get; set; }
        public MspField? MspField { get; set; }
        public bool IsFusionUpdateAllowed { get; set; }
        public bool IsAllProject { get; set; }

        [SwaggerReadOnly]
        public bool HasSelectionList { get; set; }

        [StringLength(CustomFieldConstants.MaxDescriptionLength)]
        public string Description { get; set; }

        /// <summary>
        /// StringLength passes null, so this value may be absent, but when given it must be 1 to
        /// Name255Length characters.
        /// </summary>
        [StringLength(Name255Length, MinimumLength = 1)]
        public string DefaultSelectionListValue { get; set; }

        public List<string> SelectionList { get; set; }
    }
}
