/*
 * String length limits shared by the base DTOs, each named by its value.
 */
namespace MiroTro.App.Base.Dto;

public static class SharedMaxStringLength
{
    public const int Name50Length = 50;

    public const int Name255Length = 255;
}
