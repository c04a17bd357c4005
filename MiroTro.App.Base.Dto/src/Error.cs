/*
 * An API error carrying a type code, a message and details. ToString returns the message and
 * details on separate lines only for a ValidationError with at least one entry. In every other
 * case it returns just the message.
 */
#nullable enable

using MiroTro.App.Base.Dto.Attributes;
using MiroTro.Exceptions;

namespace MiroTro.App.Base.Dto;

public class Error
{
    public FusionExceptionType Code { get; set; }

    [RequiredEmpty]
    public string Message { get; set; }

    [RequiredEmpty]
    public string Details { get; set; }


    public override string ToString()
    {
        if (this is ValidationError error && error.ValidationErrors?.Length > 0)
        {
            return $"{error.Message}\r\n{error.Details}";
        }

        return Message;
    }
}
