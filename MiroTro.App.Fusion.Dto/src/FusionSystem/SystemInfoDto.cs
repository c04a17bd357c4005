using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Fusion.Dto.FusionSystem
{
    /// <summary>
    /// General system facts sent to the client.
    /// </summary>
    public class SystemInfoDto 
    {
        public bool IsTenantActive { get; set; }
        
        public string AuthenticatedWindowsUser { get; set; }

        [RequiredEmpty]
        public string AppVersion { get; set; }
        
        /// <summary>
        /// Name of the company as configured by the Admin.
        /// It may be empty (tenant name taken as default).
        /// </summary>
        public string CompanyName { get; set; }
        
        /// <summary>
        /// When false, CompanyLogoUrl is not expected.
        /// </summary>
        public bool HasCompanyLogo { get; set; }
        
        /// <summary>
        /// Support email address that can be contacted when there is an issue.
        /// It may be empty.
        /// </summary>
        public string SupportEmail { get; set; }
     
        /// <summary>
        /// True when the system runs on premises rather than hosted.
        /// </summary>
        public bool IsOnPremise { get; set; }
        
        /// <summary>
        /// Signed URL of the Company logo will be created on the fly and
        /// returned back as part of this URL every time this API is been called.
        /// The signed URL will be valid for 10 minutes if company name is configured
        /// If company logo exists then this API call should be made again before expiry.
        /// </summary>
        public string CompanyLogoUrl { get; set; }
        
        /// <summary>
        /// Indicates if the Fusion is configured to send email to the user.
        /// Eg. Inorder for Email notification to be enabled Emailsetting
        /// has to be enabled and info like smtp settings has to be configured
        /// </summary>
        public bool IsEmailEnabled { get; set; }

        /// <summary>
        /// IP Address of the client typically to be used for diagnostic purposes.
        /// </summary>
        public string ClientIpAddress { get; set; }
        
        /// <summary>
        /// Identity server address and tenant for sign-in.
        /// </summary>
        public FusionIdentityServerConfigurationDto FusionIdentityServer { get; set; }
    }    
}
