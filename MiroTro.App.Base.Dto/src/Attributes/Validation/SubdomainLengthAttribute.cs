/*
 * Limits a subdomain string to 2 through 30 characters, and null passes as usual for
 * StringLengthAttribute.
 */
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Base.Dto.Attributes.Validation;

public class SubdomainLengthAttribute : StringLengthAttribute
{
    public SubdomainLengthAttribute() : base(30)
    {
        MinimumLength = 2;
    }
}
