/*
 * Fixed day counts, one for attachments and one for project comments and descriptions.
 */
namespace MiroTro.Core.Attachments.Models;

public static class AttachmentConstants
{
    public static int DeleteAttachmentAfterDays { get; } = 100;

    public static int DeleteProjectCommentsDescriptionsAfterDays { get; } = 1;
}
