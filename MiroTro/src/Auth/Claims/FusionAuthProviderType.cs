namespace MiroTro.Auth.Claims
{
    /// <summary>
    /// No explicit values, so Fusion is 0 and the default. A member inserted before
    /// FusionIdentityServer would shift its number.
    /// </summary>
    public enum FusionAuthProviderType
    {
        Fusion,                 // Fusion provider
        FusionIdentityServer    // FusionIdentity provider
    }
}
